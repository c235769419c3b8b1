using System;

namespace TorroVik.IAM.Constants
{
    /// <summary>
    /// Points the sign-in addresses of IAM_Constants at the sign-in service this machine uses
    /// (the host calls Apply where the program starts). The paths stay; scheme, host and port are
    /// taken from identityUrl, or from the environment variable TORROVIK_IDENTITY_URL. Without
    /// either, nothing changes.
    /// </summary>
    public static class IAM_Settings
    {
        public static void Apply(string identityUrl = null)
        {
            identityUrl = identityUrl ?? Environment.GetEnvironmentVariable("TORROVIK_IDENTITY_URL");
            if (string.IsNullOrEmpty(identityUrl))
            {
                return;
            }
            identityUrl = identityUrl.TrimEnd('/');
            IAM_Constants.AuthorizeUrl = identityUrl + pathOf(IAM_Constants.AuthorizeUrl);
            IAM_Constants.AccessTokenUrl = identityUrl + pathOf(IAM_Constants.AccessTokenUrl);
            IAM_Constants.UserInfoUrl = identityUrl + pathOf(IAM_Constants.UserInfoUrl);
            IAM_Constants.LogoutUrl = identityUrl + pathOf(IAM_Constants.LogoutUrl);
            IAM_Constants.RedirectUrlLogin = identityUrl + pathOf(IAM_Constants.RedirectUrlLogin);
            IAM_Constants.RedirectUrlLogout = identityUrl + pathOf(IAM_Constants.RedirectUrlLogout);
        }

        /// <summary>The part after scheme and host: "https://h/a/b?c" and "x.y:/a/b?c" give "/a/b?c".</summary>
        private static string pathOf(string url)
        {
            string rest = url.Substring(url.IndexOf(":/") + 1);
            return rest.StartsWith("//") ? rest.Substring(rest.IndexOf('/', 2)) : rest;
        }
    }
}
