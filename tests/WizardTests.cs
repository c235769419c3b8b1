/*
 * These tests drive the MIG/MAG and TIG wizard pages through a Host that builds a Xamarin.Forms
 * application around one page, reads its screen as text and sends it "tap" and "type" commands.
 * Start stores the first-start settings in Application.Properties before the page factory runs, so
 * each wizard opens with the thermal efficiencies (80 % and 73 %) and filler rod lengths given
 * there. Pages are opened from a select page's tile, from a model deserialized from mail JSON, or
 * from a model deserialized from a project file.
 */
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
            // A new Guid in the folder name gives each test instance its own data folder under the
            // temp path.
            Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "WizardTests-" + Guid.NewGuid()));
            HostPlatform.Init();
        }

        // The page is made in the app, after the settings App.OnStart stores on the first start.
        private static Host.Host Start(Func<Page> page, string metric = "true")
        {
            // The page factory runs only inside this callback, after the properties are stored.
            return new Host.Host(() =>
            {
                var app = new Application();
                // Values are stored as strings; `metric` is passed as "true" or "false".
                foreach (var (key, value) in new[] { ("SettingIsMetric", metric), ("SettingIsEnNorm", "true"), ("SettingsThermalEfficency", "80"), ("SettingsThermalEfficency_Wig", "73"), ("SettingsFillerLengthWig", "100"), ("SettingsFillerLengthRestWig", "7") })
                {
                    app.Properties[key] = value;
                }
                app.MainPage = new NavigationPage(page());
                return app;
            });
        }

        // The line's curve: wire feed 2-12 m/min gives 100-200 A and 15-25 V; heat input 0.8 × U × I / (v cm/min = v / 6 mm/s).
        [Fact]
        public void MigMagTileListsTheLinesAndTheWizardComputesFromTheLine()
        {
            using var host = Start(() => new SqSelectPage());
            Assert.Contains("Row: 1234", host.Screen);
            string wizard = host.Do("tap 1234");
            Assert.Contains("MIG/MAG wizard (WizardPage)", wizard);
            Assert.Contains("SynergicLine: 1234", wizard);
            Assert.Contains("Thermal efficiency: 80 %", wizard);
            Assert.Contains("Filler metal standard: EN", wizard);
            // The travel speed is set first, so each wire feed entry below yields a heat input.
            host.Do("type travelSpeed 30");
            wizard = host.Do("type wireFeedSpeed 5");
            // On the curve, 5 m/min is 3 of the 10 m/min span: 100 + 0.3 × 100 = 130 A and 15 +
            // 0.3 × 10 = 18 V. The heat input is 0.8 × 18 × 130 = 1872 W at 30 cm/min (5 mm/s),
            // giving 374.4 J/mm, shown as 0.37 kJ/mm.
            Assert.Contains("Current: 130 A", wizard);
            Assert.Contains("Voltage: 18 V", wizard);
            Assert.Contains("Heat input: 0.37 kJ/mm", wizard);
            wizard = host.Do("type wireFeedSpeed 10");
            // At 10 m/min: 180 A and 23 V, so 0.8 × 23 × 180 / 5 = 662.4 J/mm, shown as 0.66
            // kJ/mm.
            Assert.Contains("Current: 180 A", wizard);
            Assert.Contains("Voltage: 23 V", wizard);
            Assert.Contains("Heat input: 0.66 kJ/mm", wizard);
            // Non-numeric input leaves the heat input blank; "\r" is removed so the match does not
            // depend on line endings.
            Assert.Contains("Heat input: \n", host.Do("type wireFeedSpeed x").Replace("\r", ""));
        }

        // Heat input 0.73 × U × I / v; a rod is usable for 100 - 7 cm.
        [Fact]
        public void WigTileListsTheLinesAndTheWizardComputesInBothUnitSystems()
        {
            // Metric: 0.73 × 12 × 100 = 876 W at 10 cm/min (1.667 mm/s) gives 525.6 J/mm, and 200
            // cm of filler over 93 usable cm per rod needs 3 rods. Imperial: 93 cm is 36.614 in,
            // and 4 in/min (1.693 mm/s) gives 517.3 J/mm × 25.4 = 13.14 kJ/in. 73.228 in is 186
            // cm, exactly 2 rods.
            foreach (var (metric, speed, filler, shown) in new[] { ("true", "10", "200", new[] { "Filler rod length: 100 cm", "Filler rod remainder: 7 cm", "Heat input: 0.53 kJ/mm", "Filler rods: 3" }),
                ("false", "4", "73.228", new[] { "Usable rod length: 36.614 in", "Heat input: 13.14 kJ/in", "Filler rods: 2" }) })
            {
                using var host = Start(() => new WigSqSelectPage(), metric);
                string wizard = host.Do("tap 1234");
                Assert.Contains("TIG wizard (WigWizardPage)", wizard);
                Assert.Contains("Gas: Ar 82% / CO2 18%", wizard);
                Assert.Contains("Thermal efficiency: 73 %", wizard);
                host.Do("type current 100");
                host.Do("type voltage 12");
                host.Do("type travelSpeed " + speed);
                wizard = host.Do("type fillerLength " + filler);
                Assert.All(shown, s => Assert.Contains(s, wizard));
                // "type voltage" with no value empties the field, and the heat input goes blank.
                Assert.Contains("Heat input: \n", host.Do("type voltage").Replace("\r", ""));
            }
        }

        // The lines stored from the SQ data: a damaged file is skipped, the others are listed.
        [Fact]
        public void DamagedLineFileIsSkipped()
        {
            string folder = Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "SqData", "Synergiclines");
            Directory.CreateDirectory(folder);
            var lines = new Torvavel.Synergiclines.Synergiclines();
            lines.synergiclines.Add(new Torvavel.Synergiclines.Synergiclines.Synergicline { humanID = 4321, gas = "Ar" });
            // a.pb holds one valid serialized line (4321), while b.pb holds text that is not that
            // format.
            File.WriteAllBytes(Path.Combine(folder, "a.pb"), Torvavel.Tpsi.Protos.Serializers.Serialize(lines));
            File.WriteAllText(Path.Combine(folder, "b.pb"), "damaged");
            using var host = Start(() => new SqSelectPage());
            Assert.Contains("Row: 4321", host.Screen);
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
            // The JSON is cut off inside the Current value. The assertions expect the page to show
            // an "?? Error: Unexpected end" line together with a material.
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
            // A project file deserializes directly into the model, and its StorageName is shown as
            // the Label.
            using (var host = Start(() => new WizardPage(JsonConvert.DeserializeObject<MigMagModel>("{\"StorageName\":\"Seam 7\",\"SynergicLine\":1234,\"Current\":150}"))))
            {
                Assert.Contains("Label: Seam 7", host.Screen);
                Assert.Contains("Current: 150", host.Screen);
            }
            using (var host = Start(() => new WigWizardPage(JsonConvert.DeserializeObject<WigModel>("{\"StorageName\":\"Root pass\",\"Current\":90}"))))
            {
                Assert.Contains("Label: Root pass", host.Screen);
                // The stored current appears as the text of the [current] entry.
                Assert.Contains("[current] Entry: \"90\"", host.Screen);
            }
        }
    }
}
