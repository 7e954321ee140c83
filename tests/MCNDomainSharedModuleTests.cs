/*
 * Checks that starting the MCN module links business errors to localized texts. Each test starts
 * its own application through Start, which initializes it before any service is resolved, and
 * disposes it when the test ends. Localize repeats the lookup a host would make: the code's prefix
 * before the colon picks a resource type from the exception localization mappings. That resource's
 * localizer then gives the text for the full code, and only the {name} placeholder is filled from
 * the exception's Data.
 */
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.MCN.Exceptions;
using QuaviNia.XTime.MCN.Localization;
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

    [Fact]
    public void Every_business_error_raises_its_own_MCN_code_with_a_text()
    {
        using var application = Start();
        // Every BusinessException subclass in the module's assembly must have a public constructor
        // that takes one string. Without one, CreateInstance throws and this test fails.
        var exceptions = typeof(MCNDomainSharedModule).Assembly.GetTypes()
            .Where(type => type.IsSubclassOf(typeof(BusinessException)))
            .Select(type => (BusinessException)Activator.CreateInstance(type, "Plan 42")!)
            .ToList();

        Assert.NotEmpty(exceptions);
        // The list count equals the distinct count only when no two exception types share a code.
        Assert.Equal(exceptions.Count, exceptions.Select(exception => exception.Code).Distinct().Count());
        Assert.All(exceptions, exception =>
        {
            Assert.StartsWith(MCNErrorCodes.ModuleName + ":", exception.Code);
            Assert.Contains("Plan 42", Localize(application, exception));
        });
    }

    [Fact]
    public void MCNResource_answers_validation_texts()
    {
        using var application = Start();

        // The key may come from MCNResource's own texts or, failing those, from its base
        // resources. ResourceNotFound stays false only if one of them has the key, and
        // string.Format fills {0} with Name.
        var text = application.ServiceProvider.GetRequiredService<IStringLocalizer<MCNResource>>()
            ["The {0} field is required.", "Name"];

        Assert.False(text.ResourceNotFound);
        Assert.Equal("The Name field is required.", text.Value);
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
