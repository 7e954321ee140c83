/*
 * Business exception with the VerificationCodeError code. The supplied name is kept as "name"
 * data.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class VerificationCodeErrorException:BusinessException
{
    public VerificationCodeErrorException(string name) : base(
        code: MCNErrorCodes.VerificationCodeError)
    {
        WithData("name",name);
    }
}
