// The app's generated resource ids that RequestAccessCoarseLocationPermission uses, written by hand
// (aapt needs the platform's android.jar, which is not to be had here): it mirrors
// Resources/layout/RequestPermission.xml, the layout RequestPermission with the view @+id/hintTextView,
// with ids in aapt's form (0x7f, type, entry).
namespace MCUConnect.Xamarin.Droid {
    public partial class Resource {
        public partial class Id {
            public const int hintTextView = 0x7f020000;
        }

        public partial class Layout {
            public const int RequestPermission = 0x7f030000;
        }
    }
}
