/*
 * Business exception with the ParameterTypeError code. The name is stored as "name" data.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class ParameterTypeErrorException:BusinessException
{
    public ParameterTypeErrorException(string name) : base(
        code: MCNErrorCodes.ParameterTypeError)
    {
        WithData("name",name);
    }
}
