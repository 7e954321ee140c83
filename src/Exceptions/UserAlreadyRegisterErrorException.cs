/*
 * Business exception with the UserAlreadyRegisterError code. The given name is attached as "name"
 * data.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class UserAlreadyRegisterErrorException:BusinessException
{
    public UserAlreadyRegisterErrorException(string name) : base(
        code: MCNErrorCodes.UserAlreadyRegisterError)
    {
        WithData("name",name);
    }
}
