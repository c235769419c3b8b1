// Stand-in for the Android host types of Mono.Android that part 003 uses: application context,
// activities, intents, package manager, permissions, build version, ParcelUuid and TextView.
// Activities run in process: StartActivity creates the activity and calls OnCreate and OnResume.
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android {
    public static class Manifest {
        public static class Permission {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
        }
    }
}

namespace Android.App {
    public class Application {
        public static Context Context { get; } = new Context();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute {
        public string Label { get; set; }
        public string Theme { get; set; }
    }

    public class Activity : Context {
        readonly Dictionary<int, View> views = new Dictionary<int, View>();

        /// <summary>Stand-in: the layout id given to SetContentView.</summary>
        public int ContentView { get; private set; }
        public bool IsFinishing { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState) {
        }

        protected virtual void OnResume() {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [Runtime.GeneratedEnum] Permission[] grantResults) {
        }

        public void SetContentView(int layoutResID) {
            ContentView = layoutResID;
            views.Clear();
        }

        /// <summary>Stand-in: a view of the layout is made when it is first looked up.</summary>
        public T FindViewById<T>(int id) where T : View {
            // Android returns null for an id that is not in the content view, while here any id
            // gives a new view of the requested type.
            if (!views.TryGetValue(id, out View view)) {
                views[id] = view = (View)Activator.CreateInstance(typeof(T));
            }
            return (T)view;
        }

        /// <summary>
        /// Only sets the flag here; on Android the activity is also closed and goes on through its
        /// pause, stop and destroy callbacks.
        /// </summary>
        public void Finish() {
            IsFinishing = true;
        }

        internal void Launch() {
            OnCreate(null);
            OnResume();
        }
    }
}

namespace Android.Content {
    public class Context : Java.Lang.Object {
        public const string BluetoothService = "bluetooth";

        static readonly BluetoothManager bluetoothManager = new BluetoothManager();
        static readonly PackageManager packageManager = new PackageManager();

        public PackageManager PackageManager => packageManager;

        public Java.Lang.Object GetSystemService(string name) {
            // Any name but the Bluetooth one gives null here, while Android returns a service for
            // each of its known service names.
            return name == BluetoothService ? bluetoothManager : null;
        }

        public void StartActivity(Intent intent) {
            ((App.Activity)Activator.CreateInstance(intent.ActivityType)).Launch();
        }
    }

    [Flags]
    public enum ActivityFlags {
        NewTask = 0x10000000
    }

    public class Intent : Java.Lang.Object {
        public Intent(Context packageContext, Type type) {
            ActivityType = type;
        }

        internal Type ActivityType { get; }
        public ActivityFlags Flags { get; private set; }

        public Intent AddFlags(ActivityFlags flags) {
            Flags |= flags;
            return this;
        }
    }
}

namespace Android.Content.PM {
    public class PackageManager : Java.Lang.Object {
        public const string FeatureBluetoothLe = "android.hardware.bluetooth_le";

        /// <summary>Stand-in: the features this device has.</summary>
        public ISet<string> Features { get; } = new HashSet<string> { FeatureBluetoothLe };

        public bool HasSystemFeature(string name) {
            return Features.Contains(name);
        }
    }

    public enum Permission {
        Denied = -1,
        Granted = 0
    }
}

namespace Android.OS {
    public enum BuildVersionCodes {
        Lollipop = 21,
        M = 23,
        Q = 29
    }

    public static class Build {
        public static class VERSION {
            /// <summary>
            /// Settable here and Q unless changed, while on Android it is read-only and reports the
            /// device's API level.
            /// </summary>
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Q;
        }
    }

    public sealed class Bundle : Java.Lang.Object {
    }

    public sealed class ParcelUuid : Java.Lang.Object {
        public ParcelUuid(Java.Util.UUID uuid) {
            Uuid = uuid;
        }

        public Java.Util.UUID Uuid { get; }

        public static ParcelUuid FromString(string uuid) {
            return new ParcelUuid(Java.Util.UUID.FromString(uuid));
        }

        public override string ToString() {
            return Uuid.ToString();
        }
    }
}

namespace Android.Runtime {
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute {
    }
}

namespace Android.Views {
    public class View : Java.Lang.Object {
    }
}

namespace Android.Widget {
    public class TextView : Views.View {
        public string Text { get; set; }
    }
}
