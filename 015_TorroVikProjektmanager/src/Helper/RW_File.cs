/*
 * Stores the signed-in user's projects and per-project data files as JSON in the app's local
 * storage, in folders named with a postfix derived from the username. One semaphore serializes
 * project reads and writes, and another serializes data-file operations. Each public data-file
 * method takes the file semaphore and then runs a whole read-modify-write through the private
 * ReadFiles and writeBlob helpers, so concurrent writers cannot drop each other's entries. Every
 * save replaces the whole JSON file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TorroVik.IAM;
using TorroVik.Projektmanager.Model;
using PCLStorage;
using System.Threading;

namespace TorroVik.Projektmanager.Helper
{
    public static class RW_File
    {
        #region Fields

        /// <summary>
        /// SemaphoreSlim is not reentrant: code holding one of these must not call a public method
        /// here that waits on the same one, or it waits forever.
        /// </summary>
        private static SemaphoreSlim semaphoreSlimProjects = new SemaphoreSlim(1, 1);
        private static SemaphoreSlim semaphoreSlimFile = new SemaphoreSlim(1, 1);
        #endregion

        #region RW Helper

        /// <summary>
        /// Example: username "x.y@z" gives "xyz". With no account the postfix is "Error", so all
        /// such reads and writes share one folder.
        /// </summary>
        private static async Task<string> generateFolderPostFixAsync()
        {
            return (await TorvavelIAM.getAccountAsync())?.Username.Replace(".", "").Replace("@", "") ?? "Error";
        }
        #endregion

        #region RW Project

        public async static Task<List<ProjectModel>> ReadLocalProjectsAsync()
        {
            List<ProjectModel> localProjecte = new List<ProjectModel>();
            // The account lookup runs outside the lock.
            string folderPostFix = await generateFolderPostFixAsync();

            await semaphoreSlimProjects.WaitAsync();

            try
            {
                // OpenIfExists creates the folder when it is missing, so even a read leaves an
                // empty user folder behind.
                IFolder folder = await FileSystem.Current.LocalStorage.CreateFolderAsync("ProjectFolder" + folderPostFix, CreationCollisionOption.OpenIfExists);

                //Check if Files Exists
                if (await folder.CheckExistsAsync("ProjectFileProduction") == ExistenceCheckResult.FileExists)
                {
                    localProjecte = JsonConvert.DeserializeObject<List<ProjectModel>>(await (await folder.GetFileAsync("ProjectFileProduction")).ReadAllTextAsync());
                }
            }
            finally
            {
                semaphoreSlimProjects.Release();
            }

            // Deserializing the text "null" yields null, which this check turns into an empty
            // list.
            if (localProjecte != null)
            {
                // Projects are sorted by name only on read; the file keeps whatever order the
                // caller saved.
                return localProjecte.OrderBy(x => x.Name).ToList();
            }

            return new List<ProjectModel>();
        }

        public async static Task WriteProjectsLocalAsync(List<ProjectModel> localProjectsMain)
        {
            string folderPostFix = await generateFolderPostFixAsync();
            await semaphoreSlimProjects.WaitAsync();

            try
            {
                IFolder folder = await FileSystem.Current.LocalStorage.CreateFolderAsync("ProjectFolder" + folderPostFix, CreationCollisionOption.OpenIfExists);
                // ReplaceExisting overwrites the file, so the list passed in must hold every
                // project; any project left out is lost.
                await (await folder.CreateFileAsync("ProjectFileProduction", CreationCollisionOption.ReplaceExisting)).WriteAllTextAsync(JsonConvert.SerializeObject(localProjectsMain));
            }
            finally
            {
                semaphoreSlimProjects.Release();
            }
        }
        #endregion

        #region RW File

        public static async Task<List<FileModel>> ReadLocalFilesAsync(string projectID, Enum_DataType dataType)
        {
            await semaphoreSlimFile.WaitAsync();

            try
            {
                return await ReadFiles(projectID, dataType);
            }
            finally
            {
                semaphoreSlimFile.Release();
            }
        }

        /// <summary>
        /// This helper takes no lock itself, so callers must hold semaphoreSlimFile. The path is
        /// user folder, then projectID, then a file named after the data type, for example "wig".
        /// </summary>
        private static async Task<List<FileModel>> ReadFiles(string projectID, Enum_DataType dataType)
        {
            List<FileModel> localFiles = new List<FileModel>();

            string folderPostFix = await generateFolderPostFixAsync();

            IFolder folder = await FileSystem.Current.LocalStorage.CreateFolderAsync("FolderFilesProduction" + folderPostFix, CreationCollisionOption.OpenIfExists);
            IFolder projectFolder = await folder.CreateFolderAsync(projectID, CreationCollisionOption.OpenIfExists);

            //Check if Files Exists
            if (await projectFolder.CheckExistsAsync(dataType.ToString()) == ExistenceCheckResult.FileExists)
            {
                // A missing file leaves the empty list created above.
                localFiles = JsonConvert.DeserializeObject<List<FileModel>>(await (await projectFolder.GetFileAsync(dataType.ToString())).ReadAllTextAsync());
            }

            return localFiles.OrderBy(x => x.Name).ToList();
        }

        public async static Task<FileModel> ReadLocalFileAsync(string projectID, Enum_DataType dataType, string fileID)
        {
            await semaphoreSlimFile.WaitAsync();

            try
            {
                List<FileModel> localFiles = await ReadFiles(projectID, dataType);
                // Returns null when no stored file has this ID.
                return localFiles.FirstOrDefault(f => f.ID == fileID);
            }
            finally
            {
                semaphoreSlimFile.Release();
            }
        }

        public async static Task WriteNewFileAsync(string name, Enum_DataType typeToStore, string payloadToStore, string projectID)
        {
            await semaphoreSlimFile.WaitAsync();

            try
            {
                List<FileModel> newFiles = await ReadFiles(projectID, typeToStore);
                // The new entry is appended to the list just read, and the whole list is written
                // back under the same lock.
                newFiles.Add(new FileModel(name, typeToStore, payloadToStore, DateTime.UtcNow)); //Add new File
                await writeBlob(projectID, typeToStore, newFiles);
            }
            finally
            {
                semaphoreSlimFile.Release();
            }
        }

        public async static Task OverwriteFileAsync(Enum_DataType typeToStore, string projectID, FileModel file2Store)
        {
            await semaphoreSlimFile.WaitAsync();

            try
            {
                List<FileModel> existingFiles = await ReadFiles(projectID, typeToStore);
                // FindIndex returns -1 when no entry has this ID, and indexing with -1 throws
                // ArgumentOutOfRangeException before anything is written.
                existingFiles[existingFiles.FindIndex(ind => ind.ID == file2Store.ID)] = file2Store; //!!!!!Achtung file2Store->ModifiedDate muss hier bereits upgedated sein -> Ansonsten Fehler!!!!
                await writeBlob(projectID, typeToStore, existingFiles);
            }
            finally
            {
                semaphoreSlimFile.Release();
            }
        }

        public async static Task WriteBlobAsync(string projectID, Enum_DataType typeToStore, List<FileModel> blob)
        {
            await semaphoreSlimFile.WaitAsync();

            try
            {
                // This replaces the stored list for the type with blob exactly as given.
                await writeBlob(projectID, typeToStore, blob);
            }
            finally
            {
                semaphoreSlimFile.Release();
            }
        }

        /// <summary>
        /// This helper takes no lock, so callers must hold semaphoreSlimFile.
        /// </summary>
        private async static Task writeBlob(string projectID, Enum_DataType typeToStore, List<FileModel> blob)
        {
            // Nothing is written for "all"; an empty list is stored so removed files stay removed.
            if (typeToStore != Enum_DataType.all)
            {
                string folderPostFix = await generateFolderPostFixAsync();

                IFolder folder = await FileSystem.Current.LocalStorage.CreateFolderAsync("FolderFilesProduction" + folderPostFix, CreationCollisionOption.OpenIfExists);
                IFolder projectFolder = await folder.CreateFolderAsync(projectID, CreationCollisionOption.OpenIfExists);
                // The file name is the enum member's ToString(), so renaming a member of
                // Enum_DataType makes reads and writes use a different file.
                await (await projectFolder.CreateFileAsync(typeToStore.ToString(), CreationCollisionOption.ReplaceExisting)).WriteAllTextAsync(JsonConvert.SerializeObject(blob));
            }
        }

        #endregion
    }
}
