// Stand-in for Volo.Abp.Localization, which no registry here serves: which resource localizes the
// error codes of a namespace.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization.ExceptionHandling;

public class AbpExceptionLocalizationOptions
{
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new Dictionary<string, Type>();

    public void MapCodeNamespace(string errorCodeNamespace, Type type)
    {
        ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }
}
