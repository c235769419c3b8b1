/*
 * Shows a hint screen and asks the user for coarse-location permission. The answer goes into a
 * static completion source that BTMachineScanner_Droid.CheckBTPermission awaits. The source is
 * created on first access and never reset here, so once it exists DidAlreadyAsk stays true and
 * later answers cannot change its result.
 */
using Android.App;
using Android.Content;
using AndroidX.AppCompat.App;
using Android.Widget;
using Android.OS;
using Android;
using Android.Content.PM;
using Android.Runtime;
using AndroidX.Core.App;
using Torvavel.MCUConnect.Resources;
using System.Threading.Tasks;

namespace Torvavel.MCUConnect.Bluetooth.Droid {
    [Activity(Label = "RequestPermission", Theme = "@style/MainTheme")]
    public class RequestAccessCoarseLocationPermission : AppCompatActivity {
        /// <summary>
        /// Backing field; whether it is non-null is what DidAlreadyAsk reports.
        /// </summary>
        public static TaskCompletionSource<bool>? requestPermissionTaskCompletionSource;

        private const int RequestCoarsePermissionID = 0;

        /// <summary>
        /// Creates the shared source lazily, so merely reading this property makes DidAlreadyAsk
        /// true.
        /// </summary>
        public static TaskCompletionSource<bool> RequestPermissionTaskCompletionSource {
            get {
                if (requestPermissionTaskCompletionSource == null) {
                    requestPermissionTaskCompletionSource = new TaskCompletionSource<bool>();
                }
                return requestPermissionTaskCompletionSource;
            }
        }

        public static bool DidAlreadyAsk => requestPermissionTaskCompletionSource != null;

        protected override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            SetContentView(global::MCUConnect.Xamarin.Droid.Resource.Layout.RequestPermission);
            TextView hintTextView = FindViewById<TextView>(global::MCUConnect.Xamarin.Droid.Resource.Id.hintTextView);
            hintTextView.Text = MachineSelectResources.BTPermissionNeeded;
        }

        protected override void OnResume() {
            base.OnResume();
            // Requested in OnResume, so the request repeats whenever the activity returns to the
            // foreground before it finishes.
            ActivityCompat.RequestPermissions(this, new[] { Manifest.Permission.AccessCoarseLocation }, RequestCoarsePermissionID);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) {
            bool isGranted = false;
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Counts as granted only when results exist, the request code matches, and the first
            // permission is coarse location with a granted result. An empty result, as when the
            // dialog is cancelled, counts as denied.
            if (grantResults.Length > 0) {
                if (requestCode == RequestCoarsePermissionID) {
                    isGranted = permissions[0] == Manifest.Permission.AccessCoarseLocation
                          && grantResults[0] == Permission.Granted;
                }
            }
            // TrySetResult ignores any answer after the source has completed, so only the first
            // result counts.
            RequestPermissionTaskCompletionSource?.TrySetResult(isGranted);

            Finish(); // nicht mehr anzeigen
        }
    }
}
