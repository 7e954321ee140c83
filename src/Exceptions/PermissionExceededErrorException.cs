/*
 * Business exception with the PermissionExceededError code. The given name is attached under the
 * "name" data key.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class PermissionExceededErrorException:BusinessException
{
    public PermissionExceededErrorException(string name) : base(
        code: MCNErrorCodes.PermissionExceededError)
    {
        WithData("name",name);
    }
}
