// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    /// <summary>
    /// Adds the files embedded in the assembly of <typeparamref name="T"/>, by their paths in its project.
    /// </summary>
    public void AddEmbedded<T>()
    {
        Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}
