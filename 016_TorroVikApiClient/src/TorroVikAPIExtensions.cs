using Microsoft.Rest;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TorroVik.Api.Client.Models;

namespace TorroVik.Api.Client
{
    /// <summary>
    /// Extension methods over ITorroVikAPI. Each operation has a blocking form that waits on the
    /// async form, and an async form that calls the WithHttpMessages method with no custom headers
    /// and returns only the body.
    /// </summary>
    public static class TorroVikAPIExtensions
    {
            /// <summary>
            /// Get all blobs of the provided type for the project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<BlobDto> GetBlobs(this ITorroVikAPI operations, string blobType)
            {
                // Blocks the calling thread until the request finishes; on a thread with a
                // single-threaded synchronization context this can deadlock, so prefer
                // GetBlobsAsync there.
                return operations.GetBlobsAsync(blobType).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get all blobs of the provided type for the project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<BlobDto>> GetBlobsAsync(this ITorroVikAPI operations, string blobType, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The null argument means no custom headers. ConfigureAwait(false) keeps the
                // continuation off the caller's context, which the blocking wrappers rely on.
                using (var _result = await operations.GetBlobsWithHttpMessagesAsync(blobType, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned from inside the using block; the response is disposed
                    // as the method returns, and only the deserialized body is kept.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a new blob for the provided project and blob type.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object CreateBlob(this ITorroVikAPI operations, string blobType, object payload)
            {
                // Blocking form of CreateBlobAsync; exceptions surface directly rather than
                // wrapped in an AggregateException, because GetAwaiter().GetResult() is used.
                return operations.CreateBlobAsync(blobType, payload).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a new blob for the provided project and blob type.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> CreateBlobAsync(this ITorroVikAPI operations, string blobType, object payload, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The result is typed object because the response body is not bound to a single
                // model type here.
                using (var _result = await operations.CreateBlobWithHttpMessagesAsync(blobType, payload, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get all child blobs of the provided type for the project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<BlobDto> GetChildBlobs(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType)
            {
                // Blocking form of GetChildBlobsAsync; the same context warning as GetBlobs
                // applies.
                return operations.GetChildBlobsAsync(parentBlobType, parentBlobId, blobType).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get all child blobs of the provided type for the project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<BlobDto>> GetChildBlobsAsync(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The parent type and id come before the child type, and the call passes them in
                // that order.
                using (var _result = await operations.GetChildBlobsWithHttpMessagesAsync(parentBlobType, parentBlobId, blobType, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a new child blob for the provided project, parent blob, and blob type.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object CreateChildBlob(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType, object payload)
            {
                return operations.CreateChildBlobAsync(parentBlobType, parentBlobId, blobType, payload).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a new child blob for the provided project, parent blob, and blob type.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> CreateChildBlobAsync(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType, object payload, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Argument order is parent type, parent id, child type, then payload; swapping the
                // string arguments compiles but targets a different item.
                using (var _result = await operations.CreateChildBlobWithHttpMessagesAsync(parentBlobType, parentBlobId, blobType, payload, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get all blobs of the provided type for the project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<BlobPreviewDto> GetBlobsPreview(this ITorroVikAPI operations, string blobType)
            {
                // Blocking form of GetBlobsPreviewAsync, which returns only ids and versions.
                return operations.GetBlobsPreviewAsync(blobType).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get all blobs of the provided type for the project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<BlobPreviewDto>> GetBlobsPreviewAsync(this ITorroVikAPI operations, string blobType, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The previews carry only id and version, so this avoids downloading item content.
                using (var _result = await operations.GetBlobsPreviewWithHttpMessagesAsync(blobType, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get all child blobs of the provided type for the project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<BlobPreviewDto> GetChildBlobsPreview(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType)
            {
                // Blocking form of GetChildBlobsPreviewAsync.
                return operations.GetChildBlobsPreviewAsync(parentBlobType, parentBlobId, blobType).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get all child blobs of the provided type for the project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<BlobPreviewDto>> GetChildBlobsPreviewAsync(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetChildBlobsPreviewWithHttpMessagesAsync(parentBlobType, parentBlobId, blobType, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the blob for the provided project, blob type, and id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object GetBlob1(this ITorroVikAPI operations, string blobType, string id)
            {
                // Blocking form of GetBlob1Async, which reads one item by type and id.
                return operations.GetBlob1Async(blobType, id).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the blob for the provided project, blob type, and id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> GetBlob1Async(this ITorroVikAPI operations, string blobType, string id, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body is typed object, so callers must convert it themselves.
                using (var _result = await operations.GetBlob1WithHttpMessagesAsync(blobType, id, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Save a blob for the provided project, blob type, and blob id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object SaveBlob(this ITorroVikAPI operations, string blobType, string id, object payload)
            {
                // Blocking form of SaveBlobAsync.
                return operations.SaveBlobAsync(blobType, id, payload).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Save a blob for the provided project, blob type, and blob id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> SaveBlobAsync(this ITorroVikAPI operations, string blobType, string id, object payload, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The id is the item being written; the payload is sent as the request body.
                using (var _result = await operations.SaveBlobWithHttpMessagesAsync(blobType, id, payload, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete the blob with the provided blob type and id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static void DeleteBlob(this ITorroVikAPI operations, string blobType, string id)
            {
                // Blocking form of DeleteBlobAsync; there is no return value, and failures surface
                // as exceptions.
                operations.DeleteBlobAsync(blobType, id).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete the blob with the provided blob type and id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteBlobAsync(this ITorroVikAPI operations, string blobType, string id, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteBlobWithHttpMessagesAsync(blobType, id, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get the child blob for the provided project, parent blob/type, blob type,
            /// and id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object GetChildBlob(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType, string id)
            {
                // Blocking form of GetChildBlobAsync.
                return operations.GetChildBlobAsync(parentBlobType, parentBlobId, blobType, id).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the child blob for the provided project, parent blob/type, blob type,
            /// and id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> GetChildBlobAsync(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType, string id, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Argument order is parent type, parent id, child type, then id.
                using (var _result = await operations.GetChildBlobWithHttpMessagesAsync(parentBlobType, parentBlobId, blobType, id, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Save a child blob for the provided project, parent id and blob type.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object SaveChildBlob(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType, string id, object payload)
            {
                // Blocking form of SaveChildBlobAsync.
                return operations.SaveChildBlobAsync(parentBlobType, parentBlobId, blobType, id, payload).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Save a child blob for the provided project, parent id and blob type.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> SaveChildBlobAsync(this ITorroVikAPI operations, string parentBlobType, string parentBlobId, string blobType, string id, object payload, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The payload is last, after parent type, parent id, child type and id.
                using (var _result = await operations.SaveChildBlobWithHttpMessagesAsync(parentBlobType, parentBlobId, blobType, id, payload, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete the blob with the provided blob type and id if the provided parent
            /// type and id exists.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static void DeleteChildBlob(this ITorroVikAPI operations, string blobType, string id, string parentBlobType, string parentId)
            {
                // The order differs from the other child methods: child type and id come first,
                // then parent type and parent id.
                operations.DeleteChildBlobAsync(blobType, id, parentBlobType, parentId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete the blob with the provided blob type and id if the provided parent
            /// type and id exists.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteChildBlobAsync(this ITorroVikAPI operations, string blobType, string id, string parentBlobType, string parentId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteChildBlobWithHttpMessagesAsync(blobType, id, parentBlobType, parentId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get all projects in CAMStudio.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<ProjectDto> GetProjects(this ITorroVikAPI operations)
            {
                // Blocking form of GetProjectsAsync; there are no arguments other than the client.
                return operations.GetProjectsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get all projects in CAMStudio.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ProjectDto>> GetProjectsAsync(this ITorroVikAPI operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The null argument means no custom headers are sent.
                using (var _result = await operations.GetProjectsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a new project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object CreateProject(this ITorroVikAPI operations, ProjectCreateOrUpdateDto project = default(ProjectCreateOrUpdateDto))
            {
                // The project defaults to null, so calling with no argument passes null on to the
                // request method.
                return operations.CreateProjectAsync(project).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a new project.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> CreateProjectAsync(this ITorroVikAPI operations, ProjectCreateOrUpdateDto project = default(ProjectCreateOrUpdateDto), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body is typed object rather than ProjectDto, so callers must convert it
                // themselves.
                using (var _result = await operations.CreateProjectWithHttpMessagesAsync(project, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a project with the provided id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object GetProject(this ITorroVikAPI operations, System.Guid id)
            {
                // The id is a non-nullable Guid, so a value must always be supplied.
                return operations.GetProjectAsync(id).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a project with the provided id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> GetProjectAsync(this ITorroVikAPI operations, System.Guid id, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body is typed object rather than ProjectDto.
                using (var _result = await operations.GetProjectWithHttpMessagesAsync(id, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Save the provided project in CAMStudio.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object SaveProject(this ITorroVikAPI operations, System.Guid id, ProjectCreateOrUpdateDto projectDto = default(ProjectCreateOrUpdateDto))
            {
                // The projectDto defaults to null; the id selects which project is written.
                return operations.SaveProjectAsync(id, projectDto).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Save the provided project in CAMStudio.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> SaveProjectAsync(this ITorroVikAPI operations, System.Guid id, ProjectCreateOrUpdateDto projectDto = default(ProjectCreateOrUpdateDto), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The id is passed separately from the body, because ProjectCreateOrUpdateDto
                // carries only a name.
                using (var _result = await operations.SaveProjectWithHttpMessagesAsync(id, projectDto, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete the project with the provided id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static void DeleteProject(this ITorroVikAPI operations, System.Guid id)
            {
                // Blocking form of DeleteProjectAsync; failures surface as exceptions.
                operations.DeleteProjectAsync(id).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete the project with the provided id.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteProjectAsync(this ITorroVikAPI operations, System.Guid id, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteProjectWithHttpMessagesAsync(id, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }
    }
}
