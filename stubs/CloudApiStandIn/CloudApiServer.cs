// Stand-in for the cloud project/blob service that TorroVik.Api.Client (016) calls: an in-memory
// REST server on 127.0.0.1 for the client's routes (see TorroVikAPI). Every save gives the item a
// new ETag (also its "version"); every request must carry a bearer token that the configured
// userinfo endpoint (the identity stand-in's) accepts, or else one of the configured tokens.
// Error replies carry an ErrorDto body {code, message}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading.Tasks;

namespace CloudApiStandIn
{
    public sealed class CloudApiServer : IDisposable
    {
        private class Item
        {
            public string Scope, Type, Id, Name, Content, Version;
            public DateTime ModifiedDate;
        }

        private static readonly HttpClient http = new HttpClient();
        private readonly HttpListener listener = new HttpListener();
        // Key: "{type}/{id}" for a top-level item (projects are type "projects"),
        // "{parentType}/{parentId}/{type}/{id}" for a child.
        private readonly Dictionary<string, Item> items = new Dictionary<string, Item>();
        private readonly string userInfoUrl;
        private readonly HashSet<string> tokens;

        public CloudApiServer(int port = 0, string userInfoUrl = null, IEnumerable<string> tokens = null)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseUri = new Uri($"http://127.0.0.1:{port}/");
            this.userInfoUrl = userInfoUrl;
            this.tokens = new HashSet<string>(tokens ?? Enumerable.Empty<string>());
            listener.Prefixes.Add(BaseUri.ToString());
            listener.Start();
            Task.Run(ServeAsync);
        }

        public Uri BaseUri { get; }

        public void Dispose()
        {
            listener.Close();
        }

        private async Task ServeAsync()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                _ = Task.Run(() => HandleAsync(context));
            }
        }

        private async Task HandleAsync(HttpListenerContext context)
        {
            (int status, object body, string etag) answer;
            try
            {
                answer = await AnswerAsync(context.Request);
            }
            catch (Exception e)
            {
                answer = Error(500, "ServerError", e.Message);
            }
            var response = context.Response;
            response.StatusCode = answer.status;
            if (answer.etag != null)
            {
                response.Headers.Add("ETag", answer.etag);
            }
            if (answer.body != null)
            {
                byte[] bytes = JsonSerializer.SerializeToUtf8Bytes(answer.body);
                response.ContentType = "application/json; charset=utf-8";
                await response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
            }
            response.Close();
        }

        private async Task<(int, object, string)> AnswerAsync(HttpListenerRequest request)
        {
            string auth = request.Headers["Authorization"];
            if (auth == null || !auth.StartsWith("Bearer ") || !await IsValidAsync(auth.Substring(7)))
            {
                return Error(401, "Unauthorized", "A valid bearer token is required.");
            }
            string body = await new StreamReader(request.InputStream).ReadToEndAsync();
            string[] path = request.Url.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            string root = path.FirstOrDefault();
            bool preview = root == "previews";
            string[] rest = root == "projects" ? path : path.Skip(1).ToArray();
            if (!(root == "projects" && rest.Length <= 2 || root == "blobs" && rest.Length >= 1 && rest.Length <= 4 || preview && (rest.Length == 1 || rest.Length == 3)))
            {
                return Error(404, "NotFound", "No such route.");
            }
            string scope = rest.Length >= 3 ? rest[0] + "/" + rest[1] : "";
            rest = rest.Skip(rest.Length >= 3 ? 2 : 0).ToArray();
            string type = rest[0];
            string id = rest.Length > 1 ? rest[1] : null;
            string key = Key(scope, type, id);
            lock (items)
            {
                if (scope != "" && !items.ContainsKey(scope))
                {
                    return Error(404, "NotFound", "Parent " + scope + " not found.");
                }
                items.TryGetValue(key, out Item item);
                // If-Match and If-None-Match are not read here: PUT always overwrites and GET
                // always answers 200, though each stored item's reply carries its ETag.
                switch (request.HttpMethod)
                {
                    case "GET" when id == null:
                        return (200, items.Values.Where(i => i.Scope == scope && i.Type == type).Select(i => preview ? Preview(i) : Dto(i)).ToList(), null);
                    case "GET" when item != null:
                        return (200, Dto(item), item.Version);
                    case "POST" when id == null && !preview:
                        item = Store(scope, type, Guid.NewGuid().ToString(), body);
                        return (201, Dto(item), item.Version);
                    case "PUT" when id != null:
                        bool existed = item != null;
                        item = Store(scope, type, id, body);
                        return existed ? (204, null, item.Version) : (201, Dto(item), item.Version);
                    case "DELETE" when item != null:
                        // Children go with their parent.
                        foreach (string k in items.Keys.Where(k => k == key || k.StartsWith(key + "/")).ToList())
                        {
                            items.Remove(k);
                        }
                        return (204, null, null);
                }
                return Error(404, "NotFound", key + " not found.");
            }
        }

        private async Task<bool> IsValidAsync(string token)
        {
            if (userInfoUrl == null)
            {
                return tokens.Contains(token);
            }
            var ask = new HttpRequestMessage(HttpMethod.Get, userInfoUrl);
            ask.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            using (var reply = await http.SendAsync(ask))
            {
                return reply.IsSuccessStatusCode;
            }
        }

        // A project's body is {name}; a blob keeps the request body as its content.
        private Item Store(string scope, string type, string id, string body)
        {
            var item = new Item { Scope = scope, Type = type, Id = id, Version = "\"" + Guid.NewGuid().ToString("N") + "\"", ModifiedDate = DateTime.UtcNow };
            if (IsProject(item))
            {
                item.Name = body.Length > 0 && JsonDocument.Parse(body).RootElement.TryGetProperty("name", out JsonElement name) ? name.GetString() : null;
            }
            else
            {
                item.Content = body;
            }
            items[Key(scope, type, id)] = item;
            return item;
        }

        private static string Key(string scope, string type, string id)
        {
            return (scope == "" ? "" : scope + "/") + type + "/" + id;
        }

        private static bool IsProject(Item item)
        {
            return item.Scope == "" && item.Type == "projects";
        }

        private static Dictionary<string, object> Dto(Item item)
        {
            var dto = new Dictionary<string, object> { ["id"] = item.Id, ["version"] = item.Version, ["modifiedDate"] = item.ModifiedDate };
            if (IsProject(item))
            {
                dto["name"] = item.Name;
            }
            else
            {
                dto["blobType"] = item.Type;
                dto["content"] = item.Content;
            }
            return dto;
        }

        private static Dictionary<string, object> Preview(Item item)
        {
            return new Dictionary<string, object> { ["id"] = item.Id, ["version"] = item.Version };
        }

        private static (int, object, string) Error(int status, string code, string message)
        {
            return (status, new Dictionary<string, string> { ["code"] = code, ["message"] = message }, null);
        }
    }
}
