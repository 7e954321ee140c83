using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.MCN.Exceptions;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;

namespace QuaviNia.XTime.MCN;

public class MCNDomainSharedModuleTests
{
    [Fact]
    public void Start_localizes_a_business_error_through_the_MCN_mapping()
    {
        using var application = Start();

        Assert.Equal("Plan 42 does not exist.", Localize(application, new DataNotExistsErrorException("Plan 42")));
    }

    private static IAbpApplicationWithInternalServiceProvider Start()
    {
        var application = AbpApplicationFactory.Create<MCNDomainSharedModule>();
        application.Initialize();
        return application;
    }

    private static string Localize(IAbpApplicationWithInternalServiceProvider application, BusinessException exception)
    {
        var resourceType = application.ServiceProvider
            .GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value
            .ErrorCodeNamespaceMappings[exception.Code!.Split(':')[0]];
        var text = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>().Create(resourceType)[exception.Code];
        Assert.False(text.ResourceNotFound);
        return text.Value.Replace("{name}", exception.Data["name"]?.ToString());
    }
}
