/*
 * Keeps the local project list in step with the server by comparing each project's two etags with
 * the server's version. RefreshData fetches all server projects and then handles each one: it
 * takes the server state, pushes the local state with a PUT or DELETE, or asks the user. Local
 * projects that are missing on the server are deleted or uploaded afterwards. LastEtag holds the
 * version last agreed with the server and CurrentEtag the local one, so equal values mean no local
 * change is pending. A failed upload or delete only marks the local entry, so a later refresh can
 * retry it, and the list passed in is changed in place and also returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Rest;
using Newtonsoft.Json;
using TorroVik.Projektmanager.Model;
using Xamarin.Auth;
using System.Net;
using System.Net.Http;
using TorroVik.IAM;
using TorroVik.Api.Client;
using TorroVik.Api.Client.Models;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Resources;

namespace TorroVik.Projektmanager.Helper
{
    public static class Project2Azure
    {

        /// <summary>
        /// Projects are handled one at a time and each server call is awaited before the next. Any
        /// status other than OK ends in NotImplementedException and leaves the list untouched.
        /// </summary>
        public static async Task<List<ProjectModel>> RefreshData(List<ProjectModel> localProjectsMain)
        {
            HttpOperationResponse<IList<ProjectDto>> response = await (await getTorroVikAPIAsync()).GetProjectsWithHttpMessagesAsync();

            if (response.Response.StatusCode == HttpStatusCode.OK)
            {
                List<ProjectDto> azureProjectsTEMP = response.Body as List<ProjectDto>;

                // This copy is taken before any change. After the first loop it holds only local
                // projects with no server counterpart, and because it is a separate list, removals
                // from localProjectsMain by deleteProjectAsync do not disturb the second loop's
                // enumeration.
                List<ProjectModel> helperLocalList = new List<ProjectModel>(localProjectsMain);

                foreach (ProjectDto azureProject in azureProjectsTEMP)
                {
                    ProjectModel localProjectwithCurrentID = localProjectsMain.FirstOrDefault(i => i.ID == azureProject.Id);

                    //NEW
                    if (localProjectwithCurrentID == null)
                    {
                        // Projects added here were not in the copy, so the second loop does not
                        // see them.
                        localProjectsMain.Add(new ProjectModel(azureProject.Id, azureProject.Name, azureProject.Version, azureProject.ModifiedDate));
                    }
                    else //NOT NEW
                    {
                        // Equal etags mean nothing changed locally since the last sync, so a
                        // differing server version is taken over and both etags are set to it.
                        // Example: LastEtag and CurrentEtag are "v1" and the server has "v2", so
                        // both become "v2".
                        if (localProjectwithCurrentID.LastEtag == localProjectwithCurrentID.CurrentEtag) //Channge from AZure?
                        {
                            if (azureProject.Version != localProjectwithCurrentID.CurrentEtag)
                            {
                                LocalupdateProject(azureProject.Id, azureProject.Version, azureProject.Version, azureProject.Name, localProjectsMain, azureProject.ModifiedDate);
                            }
                        }
                        else if (localProjectwithCurrentID.LastEtag != localProjectwithCurrentID.CurrentEtag) //Changes from Local!!!
                        {
                            // The server is still at the version last synced, so the local change
                            // can be pushed without overwriting anything newer online.
                            if (localProjectwithCurrentID.LastEtag == azureProject.Version)
                            {
                                if (localProjectwithCurrentID.IsDeleted)
                                {
                                    await deleteProjectAsync(localProjectwithCurrentID, localProjectsMain);
                                }
                                else
                                {
                                    await updateAzureFromLocalAsync(localProjectwithCurrentID, localProjectsMain);
                                }
                            }
                            else //CONFLICT!!! Ask User wich one to overwrite
                            {
                                // Both sides changed since the last sync; a yes answer keeps the
                                // local version (uploads it, or deletes it online if it was
                                // deleted here), a no answer takes the online version.
                                if (await PopupHelper.OpenAskYesOrNoAlertDialog(AppResources.Conflict, AppResources.ConflictInfo, AppResources.Local, AppResources.Online))
                                {
                                    if (localProjectwithCurrentID.IsDeleted)
                                    {
                                        await deleteProjectAsync(localProjectwithCurrentID, localProjectsMain);
                                    }
                                    else
                                    {
                                        await updateAzureFromLocalAsync(localProjectwithCurrentID, localProjectsMain);
                                    }
                                }
                                else
                                {
                                    // Taking the online version also revives a project that was
                                    // deleted here.
                                    localProjectwithCurrentID.IsDeleted = false;
                                    LocalupdateProject(azureProject.Id, azureProject.Version, azureProject.Version, azureProject.Name, localProjectsMain, azureProject.ModifiedDate);
                                }
                            }
                        }
                        // The project was matched on both sides, so it is removed from the
                        // leftovers even if deleteProjectAsync already dropped it from the main
                        // list.
                        helperLocalList.Remove(localProjectwithCurrentID);
                    }
                }

                foreach (ProjectModel notExsistingProjectAzure in helperLocalList)
                {
                    // && binds tighter than ||, so this reads IsDeleted || (both etags set). A
                    // project with both etags set was synced before and is now gone online, so it
                    // is removed locally once the delete returns NotFound. A project with a null
                    // etag was never uploaded and is created by PUT. Example: after a failed first
                    // upload LastEtag is null and CurrentEtag is "updateLocal", so the upload is
                    // tried again.
                    if (notExsistingProjectAzure.IsDeleted || notExsistingProjectAzure.LastEtag != null && notExsistingProjectAzure.CurrentEtag != null)
                    {
                        await deleteProjectAsync(notExsistingProjectAzure, localProjectsMain);
                    }
                    else
                    {
                        await updateAzureFromLocalAsync(notExsistingProjectAzure, localProjectsMain);
                    }
                }
            }
            else
            {
                throw new NotImplementedException("Case " + response.GetType()?.ToString() + " is not implemented");
            }

            return localProjectsMain;
        }

        private static async Task<TorroVikAPI> getTorroVikAPIAsync()
        {
            // This runs before every request, so each request uses the token stored at that
            // moment.
            Microsoft.Rest.ServiceClientCredentials serviceClientCredentials = new Microsoft.Rest.TokenCredentials((await TorvavelIAM.getAccountAsync()).Properties["access_token"]);
            return new TorroVikAPI(CloudSettings.BaseUri, serviceClientCredentials);
        }

        /// <summary>
        /// Precondition: a project with this ID must be in the list, otherwise LocalProject is null
        /// and the first assignment throws NullReferenceException. A null modifiedDate becomes the
        /// current UTC time.
        /// </summary>
        private static void LocalupdateProject(Guid? id, string lastEtag, string currentEtag, string name, List<ProjectModel> localProjectsMain, DateTime? modifiedDate)
        {
            ProjectModel LocalProject = localProjectsMain.Where(x => x.ID == id).FirstOrDefault();

            LocalProject.CurrentEtag = currentEtag;
            LocalProject.Name = name;
            LocalProject.ModifiedDate = modifiedDate ?? DateTime.UtcNow;

            //For refresh --> check if etags are NULL (From Local)
            if (!string.IsNullOrEmpty(lastEtag))
            {
                // Passing null keeps the old LastEtag, which leaves the two etags different and
                // marks a pending local change. Example: with LastEtag "v1", a failed upload sets
                // CurrentEtag to "updateLocal"; if the server is still at "v1" on the next
                // refresh, the upload is retried.
                LocalProject.LastEtag = lastEtag;
            }
        }

        private static async Task updateAzureFromLocalAsync(ProjectModel localProject, List<ProjectModel> localProjectsMain)
        {
            //Macht Put
            try
            {
                TorroVikAPI torroVik = await getTorroVikAPIAsync();
                // This is a PUT keyed by the existing ID; only the name is sent, with no version.
                HttpOperationResponse<object> response = await torroVik.SaveProjectWithHttpMessagesAsync(localProject.ID.Value /*Hier existiert ID immer - übergeben der ID ist wichtig um PUT zu machen! */, new ProjectCreateOrUpdateDto(localProject.Name));
                HttpStatusCode status = response.Response.StatusCode;
                // GetValues throws InvalidOperationException when the ETag header is absent, and
                // Single throws when there are several values. Neither is caught below, so both
                // reach the caller.
                string etag = response.Response.Headers.GetValues("ETag").Single();

                switch (status)
                {
                    // On success both etags become the new server etag, so the project counts as
                    // synced.
                    case HttpStatusCode.Created:
                    case HttpStatusCode.NoContent:
                        LocalupdateProject(localProject.ID, etag, etag, localProject.Name, localProjectsMain, DateTime.UtcNow); //!!!Achtung .LastModifiedDate.DateTime geht nicht, weil nur lokale Zeit Serverzeit fehlt
                        break;
                    // These NotImplementedExceptions do not match the catch filter below, so they
                    // propagate out through RefreshData.
                    case HttpStatusCode.Conflict:
                        throw new NotImplementedException("Sollte Eigentlich nicht passierten!!!");
                    default:
                        throw new NotImplementedException("Case " + response.GetType()?.ToString() + " is not implemented");
                }
            }
            catch (Exception e) when (e is ErrorDtoException || e is HttpRequestException)
            {
                LocalupdateProject(localProject.ID, null, "updateLocal", localProject.Name, localProjectsMain, DateTime.UtcNow); //Use Pseudo-Etag --> Start Local Changes (LastETAg != CurrentCurrentETag)
            }
        }

        /// <summary>
        /// On success the entry is removed from the list by reference.
        /// </summary>
        public static async Task deleteProjectAsync(ProjectModel localProject, List<ProjectModel> localProjectsMain)
        {
            try
            {
                TorroVikAPI torroVik = await getTorroVikAPIAsync();
                HttpStatusCode status = (await torroVik.DeleteProjectWithHttpMessagesAsync(localProject.ID.Value)).Response.StatusCode;

                if (status == HttpStatusCode.NoContent || status == HttpStatusCode.NotFound) //NotFound -> wenn Deleted in Azure -> daher auch lokal gelöscht wird wenn isDeleted auf true gesetzt wurde!
                {
                    localProjectsMain.Remove(localProject);
                }
                else
                {
                    throw new NotImplementedException("Case " + status.GetType()?.ToString() + " is not implemented");
                }
            }
            catch (Exception e) when (e is ErrorDtoException || e is HttpRequestException)
            {
                // Precondition: Find needs an entry with this ID, or the null result throws. The
                // flagged delete can be retried by RefreshData only when the etags differ or the
                // project is missing online; with equal etags the flag is not acted on.
                localProjectsMain.Find(x => x.ID == localProject.ID).IsDeleted = true;
            }
        }
    }
}
