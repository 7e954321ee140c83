/*
 * ABP module that registers this assembly's embedded files and the MCN localization resource. It
 * also maps MCN error codes to that resource so that business exceptions get localized messages.
 * It depends on the validation module and the shared DDD domain module.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.MCN.Localization;

namespace QuaviNia.XTime.MCN;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule)
)]
public class MCNDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Embedding this assembly's files lets the virtual JSON path registered below be resolved.
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<MCNDomainSharedModule>();
        });

        // English is the resource's default culture, and validation texts are inherited from the
        // base resource.
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<MCNResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/MCN");
        });

        // Error codes with the MCN prefix, such as "MCN:00003", take their messages from
        // MCNResource.
        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("MCN",typeof(MCNResource));
        });
    }
}
