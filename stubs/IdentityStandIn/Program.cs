// Starts the sign-in stand-in: dotnet run --project stubs/IdentityStandIn -- [settings.json]
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace IdentityStandIn
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "settings.json");
            IdentitySettings settings = JsonSerializer.Deserialize<IdentitySettings>(File.ReadAllText(file));
            await using (IdentityServer server = await IdentityServer.StartAsync(settings))
            {
                Console.WriteLine("Sign-in stand-in listening on " + server.Url + " (set TORROVIK_IDENTITY_URL to this address)");
                await server.WaitForShutdownAsync();
            }
        }
    }
}
