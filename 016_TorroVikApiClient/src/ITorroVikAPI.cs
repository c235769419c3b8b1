/*
 * Declares the calls of the cloud project and blob service; each returns the HTTP request and
 * reply, with the parsed body where there is one. Blob calls name a blob type and, for a single
 * blob, an id. Child blob calls add a parent type and parent id. Single-item get, create and save
 * calls type their body as object; in TorroVikAPI it holds a BlobDto or ProjectDto. Deletes return
 * the untyped HttpOperationResponse.
 */
using Microsoft.Rest;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TorroVik.Api.Client.Models;

namespace TorroVik.Api.Client
{
    /// <summary>
    /// The cloud project and blob service: projects, blobs by type and id, and child blobs below a
    /// parent blob (a project's files are child blobs of the parent type "projects"). A reply with
    /// a status the operation does not expect throws ErrorDtoException.
    /// </summary>
    public interface ITorroVikAPI
    {
        /// <summary>
        /// All blobs of one type; in TorroVikAPI only an OK reply is accepted.
        /// </summary>
        Task<HttpOperationResponse<IList<BlobDto>>> GetBlobsWithHttpMessagesAsync(string blobType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// In TorroVikAPI the payload is sent as JSON and only Created is accepted; the body is the
        /// created BlobDto.
        /// </summary>
        Task<HttpOperationResponse<object>> CreateBlobWithHttpMessagesAsync(string blobType, object payload, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// The same kind of list as GetBlobsWithHttpMessagesAsync, narrowed to the children of the
        /// blob parentBlobType/parentBlobId.
        /// </summary>
        Task<HttpOperationResponse<IList<BlobDto>>> GetChildBlobsWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        Task<HttpOperationResponse<object>> CreateChildBlobWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, object payload, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Previews come from their own route, separate from the full blobs, and are typed as
        /// BlobPreviewDto.
        /// </summary>
        Task<HttpOperationResponse<IList<BlobPreviewDto>>> GetBlobsPreviewWithHttpMessagesAsync(string blobType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        Task<HttpOperationResponse<IList<BlobPreviewDto>>> GetChildBlobsPreviewWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        Task<HttpOperationResponse<object>> GetBlob1WithHttpMessagesAsync(string blobType, string id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// In TorroVikAPI a Conflict reply returns normally instead of throwing, so callers check
        /// Response.StatusCode to tell it from Created or NoContent.
        /// </summary>
        Task<HttpOperationResponse<object>> SaveBlobWithHttpMessagesAsync(string blobType, string id, object payload, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        Task<HttpOperationResponse> DeleteBlobWithHttpMessagesAsync(string blobType, string id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        Task<HttpOperationResponse<object>> GetChildBlobWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, string id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        Task<HttpOperationResponse<object>> SaveChildBlobWithHttpMessagesAsync(string parentBlobType, string parentBlobId, string blobType, string id, object payload, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Unlike the other child calls, this one takes blobType and id before the parent type and
        /// parent id; positional callers must keep this order.
        /// </summary>
        Task<HttpOperationResponse> DeleteChildBlobWithHttpMessagesAsync(string blobType, string id, string parentBlobType, string parentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        Task<HttpOperationResponse<IList<ProjectDto>>> GetProjectsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// A null project sends the request without a body.
        /// </summary>
        Task<HttpOperationResponse<object>> CreateProjectWithHttpMessagesAsync(ProjectCreateOrUpdateDto project = default(ProjectCreateOrUpdateDto), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// The Guid goes into the route in its hyphenated form.
        /// </summary>
        Task<HttpOperationResponse<object>> GetProjectWithHttpMessagesAsync(Guid id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        Task<HttpOperationResponse<object>> SaveProjectWithHttpMessagesAsync(Guid id, ProjectCreateOrUpdateDto projectDto = default(ProjectCreateOrUpdateDto), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// In TorroVikAPI a NotFound reply counts as done, so deleting a project twice does not
        /// throw.
        /// </summary>
        Task<HttpOperationResponse> DeleteProjectWithHttpMessagesAsync(Guid id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
