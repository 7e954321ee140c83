// Stand-in for Volo.Abp.VirtualFileSystem, which no registry here serves: the embedded file sets,
// read through Microsoft.Extensions.FileProviders.Embedded.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new VirtualFileSetList();
}

public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>()
    {
        Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}
