/*
 * Business exception with the ParameterValueError code. The given name is kept under the "name"
 * data key.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class ParameterValueErrorException:BusinessException
{
    public ParameterValueErrorException(string name) : base(
        code: MCNErrorCodes.ParameterValueError)
    {
        WithData("name",name);
    }
}
