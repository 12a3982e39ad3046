// Stand-in for ABP's virtual file system (Volo.Abp.VirtualFileSystem, not served): the embedded
// files of the modules that call FileSets.AddEmbedded<T>(), each at its own project path.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Primitives;

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>()
        {
            // ABP reads embedded resources by name; this needs an embedded files manifest, and
            // ManifestEmbeddedFileProvider throws where the assembly has none.
            Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
        }
    }

    public interface IVirtualFileProvider : IFileProvider
    {
    }

    public class VirtualFileProvider : IVirtualFileProvider
    {
        private readonly CompositeFileProvider _provider;

        public VirtualFileProvider(IOptions<AbpVirtualFileSystemOptions> options)
        {
            _provider = new CompositeFileProvider(options.Value.FileSets.AsEnumerable().Reverse());
        }

        public IFileInfo GetFileInfo(string subpath) => _provider.GetFileInfo(subpath);

        public IDirectoryContents GetDirectoryContents(string subpath) => _provider.GetDirectoryContents(subpath);

        public IChangeToken Watch(string filter) => _provider.Watch(filter);
    }
}
