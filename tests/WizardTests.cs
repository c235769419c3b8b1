using System;
using System.IO;
using Newtonsoft.Json;
using TorroVik.Host;
using TorroVik.MigMagWizard;
using TorroVik.MigMagWizard.Model;
using TorroVik.MigMagWizard.Model.Mail;
using TorroVik.WigWizard;
using TorroVik.WigWizard.ViewModel;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests
{
    // The MIG/MAG and WIG wizards as MainPage opens them: from its tiles (the SQ select pages), from a
    // mail attachment and from a file of the project list. The synergic line is the one shipped with
    // TorroVik.Utils (1234).
    [Collection("TorroVik.Host")]
    public class WizardTests
    {
        public WizardTests()
        {
            Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "WizardTests-" + Guid.NewGuid()));
            HostPlatform.Init();
        }

        // The page is made in the app, after the settings App.OnStart stores on the first start.
        private static Host.Host Start(Func<Page> page)
        {
            return new Host.Host(() =>
            {
                var app = new Application();
                foreach (var (key, value) in new[] { ("SettingIsEnNorm", "true"), ("SettingsThermalEfficency", "80"), ("SettingsThermalEfficency_Wig", "73"), ("SettingsFillerLengthWig", "100"), ("SettingsFillerLengthRestWig", "7") })
                {
                    app.Properties[key] = value;
                }
                app.MainPage = new NavigationPage(page());
                return app;
            });
        }

        [Fact]
        public void MigMagTileListsTheLinesAndTheChosenOneOpensTheWizard()
        {
            using var host = Start(() => new SqSelectPage());
            Assert.Contains("Row: 1234", host.Screen);
            string wizard = host.Do("tap 1234");
            Assert.Contains("MIG/MAG wizard (WizardPage)", wizard);
            Assert.Contains("SynergicLine: 1234", wizard);
            Assert.Contains("Thermal efficiency: 80 %", wizard);
            Assert.Contains("Filler metal standard: EN", wizard);
        }

        [Fact]
        public void WigTileListsTheLinesAndTheChosenOneOpensTheWizard()
        {
            using var host = Start(() => new WigSqSelectPage());
            string wizard = host.Do("tap 1234");
            Assert.Contains("TIG wizard (WigWizardPage)", wizard);
            Assert.Contains("Gas: Ar 82% / CO2 18%", wizard);
            Assert.Contains("Thermal efficiency: 73 %", wizard);
            Assert.Contains("Filler rod length: 100 cm", wizard);
            Assert.Contains("Filler rod remainder: 7 cm", wizard);
        }

        // As MainPage.ShowMailDataMigMag: the mail names its line, the phone's lines fill in the rest.
        [Fact]
        public async System.Threading.Tasks.Task MigMagMailOpensTheWizardAndACutOffOneIsReported()
        {
            MigMagModel model = await JsonConvert.DeserializeObject<MailModel>("{\"SynergicLine\":1234,\"Current\":150}").GetMigMagModelAsync();
            model.StorageName = "mailImport";
            using (var host = Start(() => new WizardPage(model)))
            {
                Assert.Contains("Label: mailImport", host.Screen);
                Assert.Contains("Gas: Ar 82% / CO2 18%", host.Screen);
                Assert.Contains("Current: 150", host.Screen);
                Assert.DoesNotContain("??", host.Screen);
            }
            model = await JsonConvert.DeserializeObject<MailModel>("{\"SynergicLine\":1234,\"Current\":").GetMigMagModelAsync();
            using (var host = Start(() => new WizardPage(model)))
            {
                Assert.Contains("?? Error: Unexpected end", host.Screen);
                Assert.Contains("Material: steel", host.Screen);
            }
        }

        // As MainPage.OpenAppAsync with a file of the project list.
        [Fact]
        public void ProjectFilesOpenTheWizardsWithTheirValues()
        {
            using (var host = Start(() => new WizardPage(JsonConvert.DeserializeObject<MigMagModel>("{\"StorageName\":\"Seam 7\",\"SynergicLine\":1234,\"Current\":150}"))))
            {
                Assert.Contains("Label: Seam 7", host.Screen);
                Assert.Contains("Current: 150", host.Screen);
            }
            using (var host = Start(() => new WigWizardPage(JsonConvert.DeserializeObject<WigModel>("{\"StorageName\":\"Root pass\",\"Current\":90}"))))
            {
                Assert.Contains("Label: Root pass", host.Screen);
                Assert.Contains("Current: 90", host.Screen);
            }
        }
    }
}
