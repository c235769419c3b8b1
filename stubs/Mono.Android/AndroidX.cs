// Stand-in for AndroidX AppCompat and Core (Xamarin.AndroidX.*): the activity base class and the
// permission helpers part 003 calls. The system's permission dialog is Android.StandIn.PermissionDialog.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.StandIn;

namespace AndroidX.AppCompat.App {
    public class AppCompatActivity : Activity {
    }
}

namespace AndroidX.Core.App {
    public static class ActivityCompat {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) {
            PermissionDialog.Shown = new PermissionDialog(activity, permissions, requestCode);
        }
    }
}

namespace AndroidX.Core.Content {
    public static class ContextCompat {
        public static Permission CheckSelfPermission(Context context, string permission) {
            lock (PermissionDialog.Granted) {
                return PermissionDialog.Granted.Contains(permission) ? Permission.Granted : Permission.Denied;
            }
        }
    }
}
