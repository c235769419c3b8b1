/*
 * Runs a test app inside TorroVik's Host: each test hands Host a factory for the Application,
 * drives it with text commands through Do, and checks the text that Do returns or that Screen
 * holds. The constructor sets TORROVIK_DATA to a new temporary folder for each test instance, so
 * properties and secure storage start empty. The restart test opens two hosts one after the other
 * on that same folder.
 */
using System;
using System.IO;
using TorroVik.Host;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests {
  // Tests that use the host's platform or the data folder (TORROVIK_DATA) share this collection.
  [Collection("TorroVik.Host")]
  public class HostTests {
    public HostTests() {
      // xUnit builds a new instance for each test, so each test gets its own folder and sees no
      // properties or secure values written by another.
      Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "HostTests-" + Guid.NewGuid()));
    }

    /// <summary>
    /// The Settings tile pushes a page with a Reset button. That button's alert result is kept in
    /// Answer as "True" or "False", so the test can see which alert button the host picked.
    /// </summary>
    class MenuPage : ContentPage {
      readonly TapGestureRecognizer tapSettings = new TapGestureRecognizer();
      public string Answer;
      public MenuPage() {
        Title = "Menu";
        var tile = new StackLayout { Children = { new Label { Text = "Settings" } } };
        tile.GestureRecognizers.Add(tapSettings);
        tapSettings.Tapped += async (s, e) => {
          var ask = new Button { Text = "Reset" };
          ask.Clicked += async (s2, e2) => Answer = (await DisplayAlert("Reset", "Sure?", "Yes", "No")).ToString();
          await Navigation.PushAsync(new ContentPage { Title = "Settings", Content = ask });
        };
        Content = tile;
      }
    }

    [Fact]
    public void TapsAnswersAndGoesBack() {
      MenuPage menu = null;
      using (var host = new TorroVik.Host.Host(() => new Application { MainPage = new NavigationPage(menu = new MenuPage()) })) {
        Assert.Contains("[tapSettings] Tap: Settings", host.Screen);
        Assert.Contains("== Settings", host.Do("tap Settings"));
        Assert.Contains("?? Reset: Sure?  [Yes | No]", host.Do("tap \"Reset\""));
        // "yes" picks the alert's accept button, so DisplayAlert returns true and Answer becomes
        // "True".
        host.Do("yes");
        Assert.Equal("True", menu.Answer);
        Assert.Contains("== Menu", host.Do("back"));
      }
    }

    [Fact]
    public void PropertiesSurviveARestart() {
      using (var host = new TorroVik.Host.Host(() => new Application { MainPage = new ContentPage() })) {
        host.App.Properties["DisclaimerAlreadyAcceptedVersion"] = 2;
        host.Do("quit");
      }
      using (var host = new TorroVik.Host.Host(() => new Application { MainPage = new ContentPage() })) {
        Assert.Equal(2, (int?)host.App.Properties["DisclaimerAlreadyAcceptedVersion"]);
      }
    }

    [Fact]
    public async System.Threading.Tasks.Task SecureStorageKeepsValuesInTheDataFolder() {
      await SecureStorage.SetAsync("accounts", "[1]");
      Assert.Equal("[1]", await SecureStorage.GetAsync("accounts"));
      Assert.Null(await SecureStorage.GetAsync("other"));
    }
  }
}
