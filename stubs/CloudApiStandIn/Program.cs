// Stand-in for the cloud project/blob service: runs CloudApiServer until the process ends.
// Settings: port=N (0 or none: a free port), userinfo=URL (the identity stand-in's userinfo
// endpoint that checks each bearer token), tokens=a,b (accepted tokens when no userinfo is set).
using System;
using System.Linq;
using System.Threading;

namespace CloudApiStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var settings = args.Select(a => a.Split('=', 2)).Where(a => a.Length == 2).ToDictionary(a => a[0], a => a[1]);
            settings.TryGetValue("port", out string port);
            settings.TryGetValue("userinfo", out string userInfo);
            settings.TryGetValue("tokens", out string tokens);
            using (var server = new CloudApiServer(port == null ? 0 : int.Parse(port), userInfo, tokens?.Split(',')))
            {
                Console.WriteLine(server.BaseUri);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
