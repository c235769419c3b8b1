// Stands in for the app until 009_TorroVik compiles: the host then builds AppHead.cs instead (set
// WithApp=true in TorroVik.Host.csproj), which starts new TorroVik.App(migmag, wig).
using Xamarin.Forms;

namespace TorroVik.Host
{
    public static class AppHead
    {
        public static Application CreateApp(string migmag, string wig)
        {
            return new Application
            {
                MainPage = new ContentPage
                {
                    Title = "TorroVik",
                    Content = new Label { Text = "The app (009_TorroVik) is not built yet: see WithApp in TorroVik.Host.csproj." }
                }
            };
        }
    }
}
