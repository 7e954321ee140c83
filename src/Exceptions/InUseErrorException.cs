/*
 * Business exception with the InUseError code. The name is stored under the "name" data key.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class InUseErrorException:BusinessException
{
    public InUseErrorException(string name) : base(
        code: MCNErrorCodes.InUseError)
    {
        WithData("name",name);
    }
}
