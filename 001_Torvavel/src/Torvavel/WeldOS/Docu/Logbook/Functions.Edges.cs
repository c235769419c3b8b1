namespace Torvavel.WeldOS.Docu.Logbook
{
    public static partial class Functions
    {
        /// <summary>A rising entry starts the alert, a falling one ends it.</summary>
        internal static Edge toErrorEdge(bool rising) => rising ? Edge.Rising : Edge.Falling;

        internal static Edge toNotificationEdge(bool rising) => rising ? Edge.Rising : Edge.Falling;

        internal static Edge toWarningEdge(bool rising) => rising ? Edge.Rising : Edge.Falling;
    }
}
