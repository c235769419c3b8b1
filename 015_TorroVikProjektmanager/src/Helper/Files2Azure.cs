/*
 * Synchronizes each project's locally stored files with the child blobs held by the remote API,
 * one data type at a time. RefreshData goes through every data type except all. For each one it
 * fetches the remote blobs, reads the local files through RW_File and reconciles the two by ID.
 * The rule compares each local file's LastEtag (the last synced version) and CurrentEtag (its
 * local state) with the blob's Version. The merged list is then written back, and the project's
 * file count and newest date are updated. Upload and delete each build their own API client; on
 * API or HTTP errors they leave etag or IsDeleted markers in the list, so a later refresh retries.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using TorroVik.Api.Client;
using TorroVik.Api.Client.Models;
using TorroVik.IAM;
using TorroVik.Projektmanager.Model;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Resources;
using Xamarin.Auth;

namespace TorroVik.Projektmanager.Helper {

    public static class Files2Azure {

        /// <summary>
        /// Mutates the given projects and the persisted file lists in place; a non-OK listing
        /// response throws, ending the refresh part-way.
        /// </summary>
        public static async Task RefreshData(List<ProjectModel> localProjectsMain, Enum_DataType currentType) {
            var wcAPI = await getTorroVikAPIAsync();
            // The loop enumerates a copy, so changes to the caller's list during the awaits do not
            // break the enumeration.
            var helperLocalProj = new List<ProjectModel>(localProjectsMain);

             
            foreach (var project in helperLocalProj) {
                
                if (!project.IsDeleted) {
                    // The all value is only a filter for counting, never a blob type, so it is
                    // excluded from the sync loop.
                    var typeList = Enum.GetValues(typeof(Enum_DataType))
                                    .Cast<Enum_DataType>()
                                    .Except(new[] { Enum_DataType.all });
                    // Sums the non-deleted files of the types that match currentType; it becomes
                    // the project's CountFiles.
                    int counter = 0;
                    foreach (var type in typeList) {

                        
                        var result = await wcAPI.GetChildBlobsWithHttpMessagesAsync("projects", project.ID.ToString(), type.ToString());
                        if (result.Response.StatusCode == HttpStatusCode.OK) {
                            var blob = result.Body as List<BlobDto>;

                            var localFilesMain = await RW_File.ReadLocalFilesAsync(project.ID.ToString(), type);

                            // Every file matched to a remote blob is removed from this copy, so
                            // afterwards it holds only files that have no counterpart on the
                            // server.
                            var helperLocalList = new List<FileModel>(localFilesMain);
                            foreach (var azureFile in blob) {
                                // A blob's Content is a JSON wrapper whose inner Content string is
                                // what FileModel stores.
                                var contentObj = JsonConvert.DeserializeObject<ContentModel>(azureFile.Content);
                                var localFilewithCurrentID = localFilesMain.FirstOrDefault(i => i.ID == azureFile.Id);
                                if (localFilewithCurrentID == null) {
                                    // The constructor sets both etags to the blob's Version, so
                                    // the new entry counts as in sync.
                                    localFilesMain.Add(new FileModel(azureFile.Id, contentObj.Content, azureFile.Version, type, azureFile.ModifiedDate));
                                }
                                // Wenn die letzte ETags gleich sind und der des Servers anders ist, dann aktualisiere lokal auf Server Stand
                                else if (localFilewithCurrentID.LastEtag == localFilewithCurrentID.CurrentEtag) {
                                    // Equal etags mean no local edit; for example, local "A"/"A"
                                    // against remote "B" takes the server content and ends with
                                    // both etags "B".
                                    if (azureFile.Version != localFilewithCurrentID.CurrentEtag) {
                                        LocalupdateFile(azureFile.Id, azureFile.Version, azureFile.Version, contentObj.Content, localFilesMain, azureFile.ModifiedDate);
                                    }
                                }
                                // Local update
                                // Wenn die letztet ETags sich unterscheiden und das Local school nahe an Azure ist, dann update Azure 
                                else if (localFilewithCurrentID.LastEtag != localFilewithCurrentID.CurrentEtag) {
                                    // The server still holds the version last synced, so only the
                                    // local side changed and it is pushed, as an upload or a
                                    // remote delete.
                                    if (localFilewithCurrentID.LastEtag == azureFile.Version) {
                                        if (localFilewithCurrentID.IsDeleted) {
                                            await deleteFileAsync(localFilewithCurrentID, localFilesMain, type, project.ID.ToString());
                                        }
                                        else {
                                            await updateAzureFromLocalAsync(localFilewithCurrentID, localFilesMain, type, project.ID.ToString());
                                        }
                                    }
                                    // Conflict - der Benutzer entscheidet, welche Version gewinnt
                                    else {
                                        // Answering yes keeps the local version, including a local
                                        // deletion; answering no takes the server version.
                                        if (await PopupHelper.OpenAskYesOrNoAlertDialog(AppResources.Conflict, AppResources.ConflictInfo, AppResources.Local, AppResources.Online)) {
                                            if (localFilewithCurrentID.IsDeleted) {
                                                await deleteFileAsync(localFilewithCurrentID, localFilesMain, type, project.ID.ToString());
                                            }
                                            else {
                                                await updateAzureFromLocalAsync(localFilewithCurrentID, localFilesMain, type, project.ID.ToString());
                                            }
                                        }
                                        else {
                                            // Clearing IsDeleted does not restore CurrentEtag, but
                                            // the call below sets both etags to the server
                                            // version.
                                            localFilewithCurrentID.IsDeleted = false;
                                            LocalupdateFile(azureFile.Id, azureFile.Version, azureFile.Version, contentObj.Content, localFilesMain, azureFile.ModifiedDate);
                                        }
                                    }

                                }
                                // For a new file the match is null and nothing is removed.
                                helperLocalList.Remove(localFilewithCurrentID);
                                // The project's setter only accepts later dates, so across the
                                // loop it keeps the newest date of any matched file.
                                if (localFilewithCurrentID != null && localFilewithCurrentID.ModifiedDate > azureFile.ModifiedDate) {
                                    project.LastParentOrChildModifiedDate = localFilewithCurrentID.ModifiedDate;
                                    continue;
                                }
                                // A blob without a date passes DateTime.MinValue, which the setter
                                // ignores unless nothing later has been stored.
                                project.LastParentOrChildModifiedDate = azureFile.ModifiedDate ?? DateTime.MinValue;
                            }// end foreach from Azure

                            foreach (var fileOnLocalME in helperLocalList) {
                                // Files with both etags set have been synced before, so their
                                // absence on the server leads to a delete; a delete answered with
                                // NotFound also drops them locally. Files with a null etag have
                                // never been uploaded and are pushed instead.
                                if (fileOnLocalME.IsDeleted || (fileOnLocalME.LastEtag != null && fileOnLocalME.CurrentEtag != null)) {
                                    await deleteFileAsync(fileOnLocalME, localFilesMain, type, project.ID.ToString());
                                }
                                else {
                                    await updateAzureFromLocalAsync(fileOnLocalME, localFilesMain, type, project.ID.ToString());
                                }
                            }
                            if (currentType == Enum_DataType.all) {
                                counter += localFilesMain.Count(f => !f.IsDeleted);
                            }
                            else if(currentType == type) {
                                counter += localFilesMain.Count(f => !f.IsDeleted);
                            }
                            // Persists the merged list, including any markers left by failed
                            // uploads or deletes.
                            await RW_File.WriteBlobAsync(project.ID.ToString(), type, localFilesMain);
                        }
                        else {
                            throw new NotImplementedException($"Case {result.GetType()?.ToString()} is not implemented");
                        }
                    }
                    // Written only for projects that are not deleted; deleted projects keep their
                    // old count.
                    project.CountFiles = counter;
                }
            }
        }

        /// <summary>
        /// Syncs one project and returns its files for currentType from storage, all types
        /// concatenated when currentType is all. API, HTTP and cancellation errors are swallowed,
        /// so the result can still be built while offline.
        /// </summary>
        internal static async Task<List<FileModel>> RefreshDataAsync(List<FileModel> localFilesMain, Guid? projectID, Enum_DataType currentType) {
            var listProj = new List<ProjectModel>();
            // A placeholder project carrying only the ID; its count and date changes are not
            // returned to the caller.
            listProj.Add(new ProjectModel(projectID));
            try {
                // Only update Data from Azure
                await RefreshData(listProj, currentType);
            } catch (Exception e) when (e is ErrorDtoException | e is HttpRequestException | e is TaskCanceledException) {
            }

            // build return list - keep the selection in view
            List<FileModel> returnList = new List<FileModel>();
            if (currentType == Enum_DataType.all) {
                foreach (var noneElement in Enum.GetValues(typeof(Enum_DataType))
                                .Cast<Enum_DataType>()
                                .Except(new[] {Enum_DataType.all})) {
                    returnList.AddRange(await generateListToAddAsync(localFilesMain, projectID.ToString(), noneElement));
                }
            }
            else {
                returnList.AddRange(await generateListToAddAsync(localFilesMain, projectID.ToString(), currentType));
            }
            return returnList;
        }

        /// <summary>
        /// Re-reads the persisted list for one type and copies IsSelected by ID from the caller's
        /// list, keeping the user's selection across a refresh.
        /// </summary>
        private static async Task<List<FileModel>> generateListToAddAsync(List<FileModel> localFilesMain, string projectID, Enum_DataType type) {
            var listWithSelectedElements = localFilesMain.Where(x => x.IsSelected == true);
            var returnList = await RW_File.ReadLocalFilesAsync(projectID.ToString(), type);

            foreach (var selectElement in listWithSelectedElements) {
                var favElement = (returnList.Where(x => x.ID == selectElement.ID)).FirstOrDefault();
                if (favElement != null) {
                    favElement.IsSelected = true;
                }
            }
            return returnList;
        }

        /// <summary>
        /// Every call reads the account again and builds a new client with its access_token as the
        /// bearer credential.
        /// </summary>
        private static async Task<TorroVikAPI> getTorroVikAPIAsync() {
            Account account = await TorvavelIAM.getAccountAsync();
            return new TorroVikAPI(CloudSettings.BaseUri, new TokenCredentials(account.Properties["access_token"]));
        }
        /// <summary>
        /// Expects the ID to be in the list; otherwise fileToUpdate is null and the assignments
        /// throw.
        /// </summary>
        private static void LocalupdateFile(string id, string lastEtag, string currentEtag, string content, List<FileModel> localFilesMain, DateTime? modifiedDate) {
            var fileToUpdate = localFilesMain.Where(x => x.ID == id).FirstOrDefault();
            fileToUpdate.CurrentEtag = currentEtag;
            fileToUpdate.Content = content;
            // Runs after Content, whose setter stamps the current time, so the given date wins.
            fileToUpdate.ModifiedDate = modifiedDate ?? DateTime.UtcNow;
            // A null lastEtag keeps the old LastEtag, leaving the two etags different so the file
            // stays marked as changed locally.
            if (!string.IsNullOrEmpty(lastEtag)) {
                fileToUpdate.LastEtag = lastEtag;
            }
        }

        private static async Task updateAzureFromLocalAsync(FileModel localFile, List<FileModel> localFilesMain, Enum_DataType type, string projectID) {
            try {
                var result = await (await getTorroVikAPIAsync()).SaveChildBlobWithHttpMessagesAsync("projects", projectID, type.ToString(), localFile.ID,
                    new ContentModel(localFile.Content));
                var statusCode = result.Response.StatusCode;
                // Single throws if the response has no ETag header or carries more than one value.
                var newEtag = result.Response.Headers.GetValues("ETag").Single();
                switch (statusCode) {
                    case HttpStatusCode.Created:
                    case HttpStatusCode.NoContent:
                        // Both etags take the server's new ETag, so the file counts as synced.
                        LocalupdateFile(localFile.ID, newEtag, newEtag, localFile.Content, localFilesMain, DateTime.UtcNow);
                        break;
                    case HttpStatusCode.Conflict:
                        throw new NotImplementedException("Sollte Eigentlich nicht passierten!!!");
                    default:
                        throw new NotImplementedException($"Case {result.GetType()?.ToString()} is not implemented");
                }
            } catch (Exception m) when (m is ErrorDtoException | m is HttpRequestException) {
                // Keeps LastEtag and sets CurrentEtag to a marker, so the next refresh sees a
                // pending local change and tries the upload again.
                LocalupdateFile(localFile.ID, null, "updateLocal", localFile.Content, localFilesMain, DateTime.UtcNow);
            }
        }

        public static async Task deleteFileAsync(FileModel localFile, List<FileModel> localFilesMain, Enum_DataType type, string projectID) {
            try {
                // The argument order here differs from the save call: data type and file ID come
                // before the container name and project ID.
                var result = await (await getTorroVikAPIAsync()).DeleteChildBlobWithHttpMessagesAsync(type.ToString(), localFile.ID, "projects", projectID);
                var statusCode = result.Response.StatusCode;
                // NotFound is handled like success, because the blob is gone either way.
                if (statusCode == HttpStatusCode.NoContent || statusCode == HttpStatusCode.NotFound) {
                    localFilesMain.Remove(localFile); // deleted on the server, so remove it locally too
                }
                else {
                    throw new NotImplementedException($"Case {statusCode.GetType()?.ToString()} is not implemented");
                }
            } catch (Exception e) when (e is ErrorDtoException | e is HttpRequestException) {
                // Setting IsDeleted also sets CurrentEtag to "isDeleted", so the next refresh sees
                // the etags differ and retries the delete.
                localFilesMain.Find(x => localFile.ID == x.ID).IsDeleted = true; // mark only local as deleted
            }
        }
    }
}
