/*
 * Business exception with the CodeAlreadyExistsError code. The given name is stored as data under
 * the key "name".
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class CodeAlreadyExistsErrorException:BusinessException
{
    public CodeAlreadyExistsErrorException(string name) : base(
        code: MCNErrorCodes.CodeAlreadyExistsError)
    {
        WithData("name",name);
    }
}
