// Stand-in for PCLStorage: folders and files on the real file system. LocalStorage is the folder
// "files" in the data folder that the environment variable TORROVIK_DATA names (default: TorroVik
// in the temp folder), the same folder as the app data folder of the Xamarin.Essentials stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace PCLStorage
{
    /// <summary>
    /// Maps PCLStorage folders and files straight onto paths on disk. LocalStorage creates its
    /// folder each time it is read, and Folder and FileItem keep only a path. The Folder methods do
    /// their work before returning a completed task. Only ReplaceExisting and OpenIfExists exist as
    /// collision options, fewer than PCLStorage offers.
    /// </summary>
    public enum CreationCollisionOption
    {
        ReplaceExisting,
        OpenIfExists,
    }

    public enum ExistenceCheckResult
    {
        NotFound,
        FileExists,
        FolderExists,
    }

    public interface IFolder
    {
        Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option);

        Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option);

        Task<IFile> GetFileAsync(string name);

        Task<IList<IFile>> GetFilesAsync();

        Task<ExistenceCheckResult> CheckExistsAsync(string name);

        Task DeleteAsync();
    }

    public interface IFile
    {
        Task<string> ReadAllTextAsync();

        Task WriteAllTextAsync(string contents);
    }

    public sealed class FileSystem
    {
        public static FileSystem Current { get; } = new FileSystem();

        public IFolder LocalStorage
        {
            get
            {
                string data = Environment.GetEnvironmentVariable("TORROVIK_DATA");
                data = string.IsNullOrEmpty(data) ? Path.Combine(Path.GetTempPath(), "TorroVik") : data;
                return new Folder(Directory.CreateDirectory(Path.Combine(data, "files")).FullName);
            }
        }
    }

    internal sealed class Folder : IFolder
    {
        private readonly string path;

        internal Folder(string path)
        {
            this.path = path;
        }

        public Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option)
        {
            string target = Path.Combine(path, desiredName);
            if (option == CreationCollisionOption.ReplaceExisting && Directory.Exists(target))
            {
                Directory.Delete(target, true);
            }
            Directory.CreateDirectory(target);
            return Task.FromResult<IFolder>(new Folder(target));
        }

        public Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option)
        {
            string target = Path.Combine(path, desiredName);
            if (option == CreationCollisionOption.ReplaceExisting || !File.Exists(target))
            {
                File.WriteAllBytes(target, new byte[0]);
            }
            return Task.FromResult<IFile>(new FileItem(target));
        }

        public Task<IFile> GetFileAsync(string name)
        {
            string target = Path.Combine(path, name);
            if (!File.Exists(target))
            {
                throw new FileNotFoundException("File not found", target);
            }
            return Task.FromResult<IFile>(new FileItem(target));
        }

        public Task<IList<IFile>> GetFilesAsync()
        {
            return Task.FromResult<IList<IFile>>(Directory.GetFiles(path).Select(f => (IFile)new FileItem(f)).ToList());
        }

        public Task<ExistenceCheckResult> CheckExistsAsync(string name)
        {
            string target = Path.Combine(path, name);
            return Task.FromResult(File.Exists(target) ? ExistenceCheckResult.FileExists
                : Directory.Exists(target) ? ExistenceCheckResult.FolderExists : ExistenceCheckResult.NotFound);
        }

        public Task DeleteAsync()
        {
            Directory.Delete(path, true);
            return Task.CompletedTask;
        }
    }

    internal sealed class FileItem : IFile
    {
        private readonly string path;

        internal FileItem(string path)
        {
            this.path = path;
        }

        public Task<string> ReadAllTextAsync()
        {
            return File.ReadAllTextAsync(path);
        }

        public Task WriteAllTextAsync(string contents)
        {
            return File.WriteAllTextAsync(path, contents);
        }
    }
}
