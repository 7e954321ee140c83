/*
 * Business exception with the StudentAlreadyHaveTeacherError code. The supplied name is stored
 * under the "name" data key.
 */
using Volo.Abp;

namespace QuaviNia.XTime.MCN.Exceptions;

public class StudentAlreadyHaveTeacherErrorException:BusinessException
{
    public StudentAlreadyHaveTeacherErrorException(string name) : base(
        code: MCNErrorCodes.StudentAlreadyHaveTeacherError)
    {
        WithData("name",name);
    }
}
