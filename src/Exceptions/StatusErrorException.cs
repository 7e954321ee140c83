/*
 * Business exception with the StatusError code. The name is kept as "name" data.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class StatusErrorException:BusinessException
{
    public StatusErrorException(string name) : base(
        code: MCNErrorCodes.StatusError)
    {
        WithData("name",name);
    }
}
