// Stand-in for PCLStorage: files in the app's one data folder (AndroidStandIn.Host.DataDir), through System.IO.
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace PCLStorage
{
    public enum CreationCollisionOption { OpenIfExists }

    public interface IFileSystem
    {
        IFolder LocalStorage { get; }
    }

    public interface IFolder
    {
        string Path { get; }
        Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option, CancellationToken cancellationToken = default);
    }

    public interface IFile
    {
        string Path { get; }
    }

    public static class FileExtensions
    {
        public static Task<string> ReadAllTextAsync(this IFile file) => File.ReadAllTextAsync(file.Path);
    }

    public static class FileSystem
    {
        public static IFileSystem Current { get; } = new LocalFileSystem();

        sealed class LocalFileSystem : IFileSystem
        {
            public IFolder LocalStorage => new Folder(AndroidStandIn.Host.DataDir);
        }

        sealed class Folder : IFolder
        {
            public Folder(string path) { Path = path; }

            public string Path { get; }

            public async Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option, CancellationToken cancellationToken = default)
            {
                Directory.CreateDirectory(Path);
                string path = System.IO.Path.Combine(Path, desiredName);
                if (!File.Exists(path)) await File.WriteAllTextAsync(path, "", cancellationToken);
                return new LocalFile(path);
            }
        }

        sealed class LocalFile : IFile
        {
            public LocalFile(string path) { Path = path; }

            public string Path { get; }
        }
    }
}
