// Stand-in for Volo.Abp.Validation, which no registry here serves: its localization resource.
namespace Volo.Abp.Validation.Localization;

public class AbpValidationResource
{
}
