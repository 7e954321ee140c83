/*
 * Business exception with the DataNotExistsError code. The supplied name is kept as "name" data.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class DataNotExistsErrorException:BusinessException
{
    public DataNotExistsErrorException(string name) : base(
        code: MCNErrorCodes.DataNotExistsError)
    {
        WithData("name",name);
    }
}
