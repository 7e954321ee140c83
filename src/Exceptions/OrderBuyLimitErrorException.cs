/*
 * Raised with the general ExceededQuantityLimitError code. The name argument is attached as "name"
 * data.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class OrderBuyLimitErrorException:BusinessException
{
    public OrderBuyLimitErrorException(string name) : base(
        code: MCNErrorCodes.ExceededQuantityLimitError)
    {
        WithData("name",name);
    }
}
