// The app's generated resource ids that RequestAccessCoarseLocationPermission uses, written by hand:
// it mirrors Resources/layout/RequestPermission.xml (layout RequestPermission, view @+id/hintTextView)
// with ids as aapt numbers them (0x7f, type, entry).
namespace MCUConnect.Xamarin.Droid {
    public partial class Resource {
        public partial class Id {
            public const int hintTextView = 0x7f030000;
        }

        public partial class Layout {
            public const int RequestPermission = 0x7f040000;
        }

        public partial class Style {
            public const int MainTheme = 0x7f050000;
        }
    }
}
