// Stand-in for Volo.Abp.Localization, which no registry here serves: resources registered in
// AbpLocalizationOptions, and a localizer that reads their texts from virtual JSON files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute : Attribute
{
    /// <summary>
    /// The name argument is dropped in this stub, unlike ABP, whose attribute keeps it as the
    /// resource's name.
    /// </summary>
    public LocalizationResourceNameAttribute(string name)
    {
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new LocalizationResourceDictionary();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }
}

public class LocalizationResource
{
    public LocalizationResource(string defaultCultureName)
    {
        DefaultCultureName = defaultCultureName;
    }

    public string DefaultCultureName { get; }

    public List<Type> BaseResourceTypes { get; } = new List<Type>();

    public List<string> VirtualJsonPaths { get; } = new List<string>();

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}

public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IStringLocalizerFactory, JsonStringLocalizerFactory>();
        context.Services.AddTransient(typeof(IStringLocalizer<>), typeof(StringLocalizer<>));
    }
}

public class JsonStringLocalizerFactory : IStringLocalizerFactory
{
    private readonly AbpLocalizationOptions _localizationOptions;
    private readonly AbpVirtualFileSystemOptions _virtualFileSystemOptions;

    public JsonStringLocalizerFactory(
        IOptions<AbpLocalizationOptions> localizationOptions,
        IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions)
    {
        _localizationOptions = localizationOptions.Value;
        _virtualFileSystemOptions = virtualFileSystemOptions.Value;
    }

    public IStringLocalizer Create(Type resourceSource)
    {
        var resource = _localizationOptions.Resources[resourceSource];
        return new JsonStringLocalizer(
            resource,
            ReadTexts(resource),
            resource.BaseResourceTypes.Select(Create).ToList());
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        throw new NotSupportedException("Resources are found by type.");
    }

    private Dictionary<string, Dictionary<string, string>> ReadTexts(LocalizationResource resource)
    {
        var textsByCulture = new Dictionary<string, Dictionary<string, string>>();
        foreach (var file in resource.VirtualJsonPaths
                     .SelectMany(path => _virtualFileSystemOptions.FileSets.SelectMany(files => files.GetDirectoryContents(path)))
                     .Where(file => file.Name.EndsWith(".json")))
        {
            using var stream = file.CreateReadStream();
            using var json = JsonDocument.Parse(stream);
            textsByCulture[json.RootElement.GetProperty("culture").GetString()!] =
                json.RootElement.GetProperty("texts").Deserialize<Dictionary<string, string>>()!;
        }

        return textsByCulture;
    }
}

public class JsonStringLocalizer : IStringLocalizer
{
    private readonly LocalizationResource _resource;
    private readonly Dictionary<string, Dictionary<string, string>> _textsByCulture;
    private readonly List<IStringLocalizer> _baseLocalizers;

    public JsonStringLocalizer(
        LocalizationResource resource,
        Dictionary<string, Dictionary<string, string>> textsByCulture,
        List<IStringLocalizer> baseLocalizers)
    {
        _resource = resource;
        _textsByCulture = textsByCulture;
        _baseLocalizers = baseLocalizers;
    }

    public LocalizedString this[string name]
    {
        get
        {
            // Only the exact current UI culture name and the default culture are tried in this
            // stub. ABP also falls back to the parent culture, for example from en-US to en.
            foreach (var culture in new[] { CultureInfo.CurrentUICulture.Name, _resource.DefaultCultureName })
            {
                if (_textsByCulture.TryGetValue(culture, out var texts) && texts.TryGetValue(name, out var value))
                {
                    return new LocalizedString(name, value);
                }
            }

            return _baseLocalizers.Select(localizer => localizer[name]).FirstOrDefault(text => !text.ResourceNotFound)
                   ?? new LocalizedString(name, name, resourceNotFound: true);
        }
    }

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var text = this[name];
            return new LocalizedString(name, string.Format(CultureInfo.CurrentCulture, text.Value, arguments), text.ResourceNotFound);
        }
    }

    /// <summary>
    /// This stub ignores includeParentCultures and adds no strings from base resources. ABP honours
    /// that flag and includes the texts of base resources.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        return _textsByCulture.Values.SelectMany(texts => texts.Keys).Distinct().Select(name => this[name]);
    }
}
