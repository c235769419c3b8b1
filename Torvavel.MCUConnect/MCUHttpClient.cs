using System.Net.Http;

namespace Torvavel.MCUConnect {
    /// <summary>
    /// HTTP clients for a machine's web server. A machine serves HTTPS with a certificate it made
    /// itself, which no authority signs, so the client takes the machine's certificate.
    /// </summary>
    public static class MCUHttpClient {
        public static HttpClient NewHttpClient() {
            var handler = new HttpClientHandler {
                ServerCertificateCustomValidationCallback = HttpClientHandler.DangerousAcceptAnyServerCertificateValidator
            };
            return new HttpClient(handler);
        }
    }
}
