// Stand-in for Xamarin.Essentials' MainThread: the main thread is the one loop of the host's
// Xamarin.Forms platform (Device.PlatformServices).
using System;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static bool IsMainThread => !Device.IsInvokeRequired;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread)
            {
                action();
            }
            else
            {
                Device.BeginInvokeOnMainThread(action);
            }
        }
    }
}
