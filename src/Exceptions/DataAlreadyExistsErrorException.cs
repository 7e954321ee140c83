/*
 * Business exception with the DataAlreadyExistsError code. The name argument is attached as "name"
 * data.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class DataAlreadyExistsErrorException:BusinessException
{
    public DataAlreadyExistsErrorException(string name) : base(
        code: MCNErrorCodes.DataAlreadyExistsError)
    {
        WithData("name",name);
    }
}
