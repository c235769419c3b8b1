/*
 * Routes every service call through one private SendAsync. SendAsync builds the route from escaped
 * path segments, adds caller headers and a JSON body, lets the credentials prepare the request,
 * and checks the reply status against the set each public method passes. The public methods only
 * choose the HTTP method, payload, reply type, accepted statuses and segments. A status outside
 * the set throws ErrorDtoException; otherwise the request and reply come back, with the body
 * parsed for OK and Created replies only. Saves and deletes share SaveStatus and DeleteStatus, so
 * Conflict and NotFound return as results, not exceptions.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using TorroVik.Api.Client.Models;

namespace TorroVik.Api.Client
{
    /// <summary>
    /// Client of the cloud project and blob service. Every request carries the credentials (a
    /// bearer token); bodies are JSON. Routes: projects[/{id}], blobs/{type}[/{id}],
    /// blobs/{parentType}/{parentId}/{type}[/{id}], previews/{type} and
    /// previews/{parentType}/{parentId}/{type}.
    /// </summary>
    public class TorroVikAPI : ServiceClient<TorroVikAPI>, ITorroVikAPI
    {
        /// <summary>
        /// InitializeServiceClient hands this client to the credentials before any request is sent.
        /// The credentials must not be null, since they are used here and on every request.
        /// </summary>
        public TorroVikAPI(Uri baseUri, ServiceClientCredentials credentials)
        {
            BaseUri = baseUri;
            Credentials = credentials;
            Credentials.InitializeServiceClient(this);
        }

        public Uri BaseUri { get; }

        public ServiceClientCredentials Credentials { get; }

        public Task<HttpOperationResponse<IList<BlobDto>>> GetBlobsWithHttpMessagesAsync(string blobType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The segments ("blobs", blobType) become the route blobs/{blobType}; with blobType
            // "files" the request goes to the base address plus blobs/files.
            return SendAsync<IList<BlobDto>>(HttpMethod.Get, null, typeof(IList<BlobDto>), customHeaders, cancellationToken, new[] { HttpStatusCode.OK }, "blobs", blobType);
        }

        public Task<HttpOperationResponse<object>> CreateBlobWithHttpMessagesAsync(string blobType, object payload, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // T is object but the body is read as BlobDto, so a caller casts Body to BlobDto; any
            // status but Created throws.
            return SendAsync<object>(HttpMethod.Post, payload, typeof(BlobDto), customHeaders, cancellationToken, new[] { HttpStatusCode.Created }, "blobs", blobType);
        }

        public Task<HttpOperationResponse<IList<BlobDto>>> GetChildBlobsWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The parent type and id come before the child type: ("projects", "42", "files") gives
            // blobs/projects/42/files.
            return SendAsync<IList<BlobDto>>(HttpMethod.Get, null, typeof(IList<BlobDto>), customHeaders, cancellationToken, new[] { HttpStatusCode.OK }, "blobs", parentBlobType, parentBlobId, blobType);
        }

        public Task<HttpOperationResponse<object>> CreateChildBlobWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, object payload, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return SendAsync<object>(HttpMethod.Post, payload, typeof(BlobDto), customHeaders, cancellationToken, new[] { HttpStatusCode.Created }, "blobs", parentBlobType, parentBlobId, blobType);
        }

        public Task<HttpOperationResponse<IList<BlobPreviewDto>>> GetBlobsPreviewWithHttpMessagesAsync(string blobType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The same shape as the blob lists, but under the previews root and read as
            // BlobPreviewDto.
            return SendAsync<IList<BlobPreviewDto>>(HttpMethod.Get, null, typeof(IList<BlobPreviewDto>), customHeaders, cancellationToken, new[] { HttpStatusCode.OK }, "previews", blobType);
        }

        public Task<HttpOperationResponse<IList<BlobPreviewDto>>> GetChildBlobsPreviewWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return SendAsync<IList<BlobPreviewDto>>(HttpMethod.Get, null, typeof(IList<BlobPreviewDto>), customHeaders, cancellationToken, new[] { HttpStatusCode.OK }, "previews", parentBlobType, parentBlobId, blobType);
        }

        public Task<HttpOperationResponse<object>> GetBlob1WithHttpMessagesAsync(string blobType, string id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return SendAsync<object>(HttpMethod.Get, null, typeof(BlobDto), customHeaders, cancellationToken, new[] { HttpStatusCode.OK }, "blobs", blobType, id);
        }

        public Task<HttpOperationResponse<object>> SaveBlobWithHttpMessagesAsync(string blobType, string id, object payload, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // With SaveStatus, Created gives a parsed BlobDto. NoContent and Conflict return with
            // Body null, because only OK and Created bodies are read.
            return SendAsync<object>(HttpMethod.Put, payload, typeof(BlobDto), customHeaders, cancellationToken, SaveStatus, "blobs", blobType, id);
        }

        public async Task<HttpOperationResponse> DeleteBlobWithHttpMessagesAsync(string blobType, string id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // There is no body type, so nothing is parsed. SendAsync yields a Task of
            // HttpOperationResponse<object>; awaiting it lets the result be returned as the base
            // type HttpOperationResponse, which the generic Task could not be returned as
            // directly.
            return await SendAsync<object>(HttpMethod.Delete, null, null, customHeaders, cancellationToken, DeleteStatus, "blobs", blobType, id).ConfigureAwait(false);
        }

        public Task<HttpOperationResponse<object>> GetChildBlobWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, string id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return SendAsync<object>(HttpMethod.Get, null, typeof(BlobDto), customHeaders, cancellationToken, new[] { HttpStatusCode.OK }, "blobs", parentBlobType, parentBlobId, blobType, id);
        }

        public Task<HttpOperationResponse<object>> SaveChildBlobWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, string id, object payload, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return SendAsync<object>(HttpMethod.Put, payload, typeof(BlobDto), customHeaders, cancellationToken, SaveStatus, "blobs", parentBlobType, parentBlobId, blobType, id);
        }

        public async Task<HttpOperationResponse> DeleteChildBlobWithHttpMessagesAsync(string blobType, string id, string parentBlobType, string parentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The parameters arrive as type, id, parent type, parent id and are put back into
            // route order here: blobs/{parentBlobType}/{parentId}/{blobType}/{id}.
            return await SendAsync<object>(HttpMethod.Delete, null, null, customHeaders, cancellationToken, DeleteStatus, "blobs", parentBlobType, parentId, blobType, id).ConfigureAwait(false);
        }

        public Task<HttpOperationResponse<IList<ProjectDto>>> GetProjectsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return SendAsync<IList<ProjectDto>>(HttpMethod.Get, null, typeof(IList<ProjectDto>), customHeaders, cancellationToken, new[] { HttpStatusCode.OK }, "projects");
        }

        public Task<HttpOperationResponse<object>> CreateProjectWithHttpMessagesAsync(ProjectCreateOrUpdateDto project = default(ProjectCreateOrUpdateDto), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return SendAsync<object>(HttpMethod.Post, project, typeof(ProjectDto), customHeaders, cancellationToken, new[] { HttpStatusCode.Created }, "projects");
        }

        public Task<HttpOperationResponse<object>> GetProjectWithHttpMessagesAsync(Guid id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Guid.ToString gives the hyphenated form: projects/ followed by groups of 8-4-4-4-12
            // hex digits.
            return SendAsync<object>(HttpMethod.Get, null, typeof(ProjectDto), customHeaders, cancellationToken, new[] { HttpStatusCode.OK }, "projects", id.ToString());
        }

        public Task<HttpOperationResponse<object>> SaveProjectWithHttpMessagesAsync(Guid id, ProjectCreateOrUpdateDto projectDto = default(ProjectCreateOrUpdateDto), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return SendAsync<object>(HttpMethod.Put, projectDto, typeof(ProjectDto), customHeaders, cancellationToken, SaveStatus, "projects", id.ToString());
        }

        public async Task<HttpOperationResponse> DeleteProjectWithHttpMessagesAsync(Guid id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await SendAsync<object>(HttpMethod.Delete, null, null, customHeaders, cancellationToken, DeleteStatus, "projects", id.ToString()).ConfigureAwait(false);
        }

        // A save answers Created (new) or NoContent (replaced); Conflict is handed to the caller,
        // which tells it apart by status. A delete of what is already gone answers NotFound.
        private static readonly HttpStatusCode[] SaveStatus = { HttpStatusCode.Created, HttpStatusCode.NoContent, HttpStatusCode.Conflict };

        /// <summary>
        /// NotFound is accepted next to NoContent, so a delete of something already gone returns
        /// normally with that status.
        /// </summary>
        private static readonly HttpStatusCode[] DeleteStatus = { HttpStatusCode.NoContent, HttpStatusCode.NotFound };

        /// <summary>
        /// Sends one request to the route made of the escaped segments. A status outside expected
        /// throws ErrorDtoException with the reply's ErrorDto; an OK or Created reply's JSON is read
        /// as bodyType.
        /// </summary>
        private async Task<HttpOperationResponse<T>> SendAsync<T>(HttpMethod method, object payload, Type bodyType, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken, HttpStatusCode[] expected, params string[] segments)
        {
            string baseUrl = BaseUri.AbsoluteUri;
            // Each segment is escaped on its own, so a space in an id becomes %20 rather than
            // breaking the route; a null segment makes Uri.EscapeDataString throw
            // ArgumentNullException.
            var request = new HttpRequestMessage(method, new Uri(new Uri(baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/"), string.Join("/", segments.Select(Uri.EscapeDataString))));
            if (customHeaders != null)
            {
                foreach (var header in customHeaders)
                {
                    // TryAddWithoutValidation returns false instead of throwing for a header that
                    // cannot go on a request, such as a content header, so such headers are
                    // dropped.
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            // A null payload sends no content. This holds for every get and delete, and for a
            // project create or save called without a dto.
            if (payload != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(payload), Encoding.UTF8, "application/json");
            }
            // This must run before sending, since it is where the credentials put their
            // authorization on the request.
            await Credentials.ProcessHttpRequestAsync(request, cancellationToken).ConfigureAwait(false);
            HttpResponseMessage response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            // The body is read before the status check so that an error reply's ErrorDto can be
            // parsed from it.
            string content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!expected.Contains(response.StatusCode))
            {
                var ex = new ErrorDtoException(string.Format("Operation returned an invalid status code '{0}'", response.StatusCode));
                // A body that is not valid JSON for ErrorDto is ignored and leaves Body null; the
                // caller still gets the ErrorDtoException, with the status in its message.
                try
                {
                    ex.Body = JsonConvert.DeserializeObject<ErrorDto>(content);
                }
                catch (JsonException)
                {
                }
                // On failure no result takes the request and reply, so they are disposed here. On
                // success both are handed to the result and the caller owns them.
                request.Dispose();
                response.Dispose();
                throw ex;
            }
            var result = new HttpOperationResponse<T> { Request = request, Response = response };
            // Only OK and Created replies with content are parsed. NoContent, Conflict and
            // NotFound, and any call with no body type, leave Body at its default, null.
            if (bodyType != null && (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created) && content.Length > 0)
            {
                // For the object-typed calls this cast keeps the instance of bodyType, so Body
                // holds, for example, a ProjectDto.
                result.Body = (T)JsonConvert.DeserializeObject(content, bodyType);
            }
            return result;
        }
    }
}
