/*
 * Starts the MCN module's application and localizes one business error by hand. The part of the
 * code before the first colon selects a resource type from the exception localization mappings.
 * That resource's localizer returns the text for the whole code, and each Data entry fills its
 * braced placeholder.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.MCN;
using QuaviNia.XTime.MCN.Exceptions;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;

using var application = AbpApplicationFactory.Create<MCNDomainSharedModule>();
application.Initialize();

var exception = new DataNotExistsErrorException("Plan 42");
var resourceType = application.ServiceProvider
    .GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value
    .ErrorCodeNamespaceMappings[exception.Code!.Split(':')[0]];
var message = application.ServiceProvider
    .GetRequiredService<IStringLocalizerFactory>().Create(resourceType)[exception.Code].Value;
foreach (var key in exception.Data.Keys)
{
    message = message.Replace("{" + key + "}", exception.Data[key]?.ToString());
}

Console.WriteLine($"{exception.Code}: {message}");
