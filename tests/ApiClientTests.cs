/*
 * Runs the generated TorroVikAPI client against a CloudApiServer and checks create, list, get,
 * save and delete for projects, top-level blobs and child blobs, then previews and error replies.
 * xUnit makes a new instance for each test, so each test gets its own server and client, both
 * disposed afterwards. Versions are checked through the ETag response header: a save must change
 * it, and later gets and lists must report the current value as Version. A repeated delete must
 * come back as a NotFound status, not an exception, while a get or list of something missing
 * throws ErrorDtoException with the error code in its body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using CloudApiStandIn;
using Microsoft.Rest;
using TorroVik.Api.Client;
using TorroVik.Api.Client.Models;
using Xunit;

namespace TorroVik.Tests
{
    /// <summary>016's client against the cloud stand-in, used the way 015's sync helpers use it.</summary>
    public class ApiClientTests : IDisposable
    {
        /// <summary>
        /// The server is given the single token "token-1" that the client below presents; the
        /// unauthorized test expects any other token to be refused.
        /// </summary>
        private readonly CloudApiServer server = new CloudApiServer(tokens: new[] { "token-1" });
        private readonly TorroVikAPI api;

        public ApiClientTests()
        {
            api = new TorroVikAPI(server.BaseUri, new TokenCredentials("token-1"));
        }

        public void Dispose()
        {
            api.Dispose();
            server.Dispose();
        }

        /// <summary>
        /// Single throws unless the response has exactly one ETag value, so every response passed
        /// here must carry exactly one.
        /// </summary>
        private static string ETag(HttpOperationResponse response)
        {
            return response.Response.Headers.GetValues("ETag").Single();
        }

        [Fact]
        public async Task Project_CreateListGetSaveDelete()
        {
            var created = await api.CreateProjectWithHttpMessagesAsync(new ProjectCreateOrUpdateDto("Hall 1"));
            // Body is cast because these methods return it untyped; a different body type throws
            // InvalidCastException and fails the test.
            Guid id = ((ProjectDto)created.Body).Id.Value;
            var list = (await api.GetProjectsWithHttpMessagesAsync()).Body as List<ProjectDto>;
            // Both values are compared as one tuple. Assert.Single also requires the list to hold
            // only the created project, and the listed Version must equal the ETag returned at
            // creation.
            Assert.Equal(("Hall 1", ETag(created)), (Assert.Single(list).Name, list[0].Version));

            // Saving an id that already exists answers NoContent; the child-blob test shows that
            // saving a new id answers Created instead.
            var saved = await api.SaveProjectWithHttpMessagesAsync(id, new ProjectCreateOrUpdateDto("Hall 2"));
            Assert.Equal(HttpStatusCode.NoContent, saved.Response.StatusCode);
            Assert.NotEqual(ETag(created), ETag(saved));
            var read = (ProjectDto)await api.GetProjectAsync(id);
            Assert.Equal(("Hall 2", ETag(saved)), (read.Name, read.Version));

            Assert.Equal(HttpStatusCode.NoContent, (await api.DeleteProjectWithHttpMessagesAsync(id)).Response.StatusCode);
            // 015 takes NotFound on a delete as done, so it must not throw.
            Assert.Equal(HttpStatusCode.NotFound, (await api.DeleteProjectWithHttpMessagesAsync(id)).Response.StatusCode);
            Assert.Empty(await api.GetProjectsAsync());
        }

        [Fact]
        public async Task Blob_CreateListGetSaveDelete()
        {
            // Content is an anonymous object; the read below shows it comes back as its JSON text,
            // so { Content = "v2" } reads as {"Content":"v2"}.
            var created = await api.CreateBlobWithHttpMessagesAsync("wig", new { Content = "v1" });
            string id = ((BlobDto)created.Body).Id;
            Assert.Equal(id, Assert.Single(await api.GetBlobsAsync("wig")).Id);

            var saved = await api.SaveBlobWithHttpMessagesAsync("wig", id, new { Content = "v2" });
            Assert.NotEqual(ETag(created), ETag(saved));
            var read = (BlobDto)await api.GetBlob1Async("wig", id);
            Assert.Equal(("{\"Content\":\"v2\"}", ETag(saved)), (read.Content, read.Version));

            await api.DeleteBlobAsync("wig", id);
            // A repeated delete returns NotFound as a status, but a get of a deleted blob throws,
            // with "NotFound" as the body's Code.
            var e = await Assert.ThrowsAsync<ErrorDtoException>(() => api.GetBlob1Async("wig", id));
            Assert.Equal("NotFound", e.Body.Code);
        }

        [Fact]
        public async Task ChildBlob_CreateListGetSaveDelete()
        {
            Guid project = Guid.NewGuid();
            // A new Guid has no project yet, so this save creates it and must answer Created
            // rather than NoContent.
            Assert.Equal(HttpStatusCode.Created, (await api.SaveProjectWithHttpMessagesAsync(project, new ProjectCreateOrUpdateDto("P"))).Response.StatusCode);
            string pid = project.ToString();
            var put = await api.SaveChildBlobWithHttpMessagesAsync("projects", pid, "jobxml", "f1", new { Content = "a" });
            Assert.Equal(HttpStatusCode.Created, put.Response.StatusCode);
            string other = ((BlobDto)(await api.CreateChildBlobWithHttpMessagesAsync("projects", pid, "jobxml", new { Content = "b" })).Body).Id;
            var list = (await api.GetChildBlobsWithHttpMessagesAsync("projects", pid, "jobxml")).Body as List<BlobDto>;
            // OrderBy on a bool puts false before true, so "f1" comes first and the server-made id
            // last, whatever order the list arrives in.
            Assert.Equal(new[] { "f1", other }, list.Select(b => b.Id).OrderBy(i => i == other));

            var saved = await api.SaveChildBlobWithHttpMessagesAsync("projects", pid, "jobxml", "f1", new { Content = "c" });
            Assert.Equal(HttpStatusCode.NoContent, saved.Response.StatusCode);
            Assert.NotEqual(ETag(put), ETag(saved));
            Assert.Equal(ETag(saved), ((BlobDto)await api.GetChildBlobAsync("projects", pid, "jobxml", "f1")).Version);

            // Here the kind and id come before the parent type and parent id, unlike the other
            // child-blob calls.
            Assert.Equal(HttpStatusCode.NoContent, (await api.DeleteChildBlobWithHttpMessagesAsync("jobxml", "f1", "projects", pid)).Response.StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await api.DeleteChildBlobWithHttpMessagesAsync("jobxml", "f1", "projects", pid)).Response.StatusCode);
            // Deleting "f1" must leave the other child in place.
            Assert.Equal(other, Assert.Single(await api.GetChildBlobsAsync("projects", pid, "jobxml")).Id);
        }

        [Fact]
        public async Task Previews_GiveIdAndVersion()
        {
            // The parent is a top-level blob here, so children are also read under blobs, not only
            // under projects.
            string parent = ((BlobDto)await api.CreateBlobAsync("mig_mag", new { Content = "x" })).Id;
            var child = (BlobDto)await api.CreateChildBlobAsync("mig_mag", parent, "csv", new { Content = "y" });
            // Only the parent appears in the top-level preview; the child is listed only under its
            // parent.
            var preview = Assert.Single(await api.GetBlobsPreviewAsync("mig_mag"));
            Assert.Equal(parent, preview.Id);
            preview = Assert.Single(await api.GetChildBlobsPreviewAsync("mig_mag", parent, "csv"));
            Assert.Equal((child.Id, child.Version), (preview.Id, preview.Version));
        }

        [Fact]
        public async Task WithoutValidToken_Or_WithoutParent_ThrowsErrorDtoException()
        {
            using (var stranger = new TorroVikAPI(server.BaseUri, new TokenCredentials("forged")))
            {
                var e = await Assert.ThrowsAsync<ErrorDtoException>(() => stranger.GetProjectsWithHttpMessagesAsync());
                Assert.Equal("Unauthorized", e.Body.Code);
            }
            // A list under a parent id that was never created throws NotFound instead of giving an
            // empty list.
            var missing = await Assert.ThrowsAsync<ErrorDtoException>(() => api.GetChildBlobsWithHttpMessagesAsync("projects", Guid.NewGuid().ToString(), "wig"));
            Assert.Equal("NotFound", missing.Body.Code);
        }
    }
}
