// Starts the machine stand-in: dotnet run --project stubs/MachineStandIn -- [settings.json]
// Lines on stdin act at the machine: "weld on|off", "job <uid> <name>", "login <user name>",
// "logout", "quit"; SIGTERM ends it too.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;

namespace MachineStandIn
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            string file = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "settings.json"));
            MachineSettings settings = JsonSerializer.Deserialize<MachineSettings>(File.ReadAllText(file));
            using (MachineStandIn machine = new MachineStandIn(settings, Path.GetDirectoryName(file)))
            {
                machine.Log += Console.WriteLine;
                await machine.StartAsync();
                // SIGTERM ends the machine as "quit" does (the web server's own handler would stop only the web server).
                using PosixSignalRegistration term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, context => { machine.Dispose(); Environment.Exit(0); });
                Console.WriteLine($"Machine {settings.Serial} listening on port {machine.Port} and {machine.HttpUrl} (set TORROVIK_MACHINE_HINTS to this address)");
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                {
                    string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        switch (words.Length > 0 ? words[0] : "")
                        {
                            case "weld":
                                machine.SetProcessActive(words[1] == "on");
                                break;
                            case "job":
                                machine.StoreJob(uint.Parse(words[1]), words[2]);
                                break;
                            case "login":
                                machine.LoginAtMachine(line.Trim().Substring("login".Length).Trim());
                                break;
                            case "logout":
                                machine.LoginAtMachine(null);
                                break;
                            default:
                                Console.WriteLine("Commands: weld on|off, job <uid> <name>, login <user name>, logout, quit");
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
        }
    }
}
