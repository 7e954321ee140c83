/*
 * Business exception with the PasswordError code. The name argument is stored as "name" data.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class PasswordErrorException:BusinessException
{
    public PasswordErrorException(string name) : base(
        code: MCNErrorCodes.PasswordError)
    {
        WithData("name",name);
    }
}
