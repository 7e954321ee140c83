/*
 * Business exception with the UserNotRegisterError code. The name argument is stored under the
 * "name" data key.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class UserNotRegisterErrorException:BusinessException
{
    public UserNotRegisterErrorException(string name) : base(
        code: MCNErrorCodes.UserNotRegisterError)
    {
        WithData("name",name);
    }
}
