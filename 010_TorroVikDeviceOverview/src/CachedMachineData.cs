/*
 * Base class for cached machine data that describes, as localized text, how long ago it was last
 * refreshed, and raises property notifications on the main thread. Setting LastRefresh notifies
 * both properties and drops any pending timer. Reading DurationSinceLastRefresh builds the text
 * and arms a one-shot timer that fires just after the next whole minute. That timer clears itself
 * and re-notifies, so a bound view reads the text again and arms the next timer. Static helpers
 * sanitize names and create directories.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Xamarin.Essentials;
using TorroVik.Utils.Resources;

namespace TorroVik.DeviceOverview
{
    public abstract class CachedMachineData : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Off the main thread the event is marshalled there, and the handler is re-checked inside
        /// the lambda because subscribers may detach before it runs.
        /// </summary>
        protected void FirePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (MainThread.IsMainThread)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            else
            {
                if (PropertyChanged != null)
                {
                    MainThread.BeginInvokeOnMainThread(() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                KillDurationSinceLastRefrehTimer();
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// The finalizer passes false, so the timer is only stopped by an explicit Dispose.
        /// </summary>
        ~CachedMachineData()
        {
            Dispose(false);
        }

        private System.Threading.Timer updateDurationSinceLastRefreshTimer;

        private DateTime lastRefresh = DateTime.MinValue;
        public DateTime LastRefresh
        {
            get => lastRefresh;
            protected set
            {
                if (lastRefresh != value)
                {
                    lastRefresh = value;
                    FirePropertyChanged();

                    // The pending delay was computed from the previous refresh time, so it is
                    // dropped. The next read of the text arms a timer aligned to the new time.
                    KillDurationSinceLastRefrehTimer();
                    FirePropertyChanged(nameof(DurationSinceLastRefresh));
                }
            }
        }

        public string DurationSinceLastRefresh
        {
            get
            {
                // DateTime.MinValue marks "never refreshed"; in that case no timer is armed.
                if (LastRefresh == DateTime.MinValue)
                {
                    return AppResources.DeviceInfoRefreshedNever;
                }

                var durationSinceLastRefresh = DateTime.Now.Subtract(lastRefresh);
                SetDurationSinceLastRefrehTimer(durationSinceLastRefresh);

                // Truncated to whole days, so 1.9 days counts as 1 and shows the yesterday text.
                var daysSinceLastRefresh = (int)durationSinceLastRefresh.TotalDays;
                if (daysSinceLastRefresh == 0)
                {
                    return DaySpanToString(durationSinceLastRefresh);
                }
                else if (daysSinceLastRefresh == 1)
                {
                    return AppResources.DeviceInfoRefreshedYesterday;
                }
                else if (daysSinceLastRefresh < 10)
                {
                    return string.Format(AppResources.DeviceInfoRefreshedDaysAgo, daysSinceLastRefresh);
                }
                else if (daysSinceLastRefresh <= 28)
                {
                    // Weeks round up for 10 to 28 days: 15 days gives 15 / 7 = 2.14, shown as 3.
                    // Older refreshes fall through to the year-month pattern "Y".
                    return string.Format(AppResources.DeviceInfoRefreshedWeeksAgo, Math.Ceiling(daysSinceLastRefresh / 7.0));
                }

                return LastRefresh.ToString("Y");
            }
        }

        void SetDurationSinceLastRefrehTimer(TimeSpan s)
        {
            // An armed timer is kept, so repeated reads never stack timers.
            if (updateDurationSinceLastRefreshTimer != null)
            {
                return;
            }

            var num = s.TotalSeconds / 60d;
            // Seconds remaining to the next minute boundary, plus half a second of margin. For
            // example, 150 s gives num 2.5, so 60 - 30 + 0.5 = 30.5 s, landing just past 3:00.
            var nextMinute = 60d - ((num - Math.Truncate(num)) * 60) + .5;

            TimerCallback callback = (o) =>
            {
                // Skips the refresh when the timer was already killed before this callback ran.
                if (updateDurationSinceLastRefreshTimer != null)
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        KillDurationSinceLastRefrehTimer();
                        FirePropertyChanged(nameof(DurationSinceLastRefresh));
                    });
                }
            };

            // A period of -1 ms means no repeat, so the timer fires once.
            updateDurationSinceLastRefreshTimer = new System.Threading.Timer(callback, null,
              TimeSpan.FromSeconds(nextMinute), TimeSpan.FromMilliseconds(-1));
        }

        void KillDurationSinceLastRefrehTimer()
        {
            updateDurationSinceLastRefreshTimer?.Dispose();
            updateDurationSinceLastRefreshTimer = null;
        }

        string DaySpanToString(TimeSpan s)
        {
            // For example, 3599 s shows 59 minutes and 7200 s shows 2 hours.
            var seconds = (int)s.TotalSeconds;
            if (seconds < 60)
            {
                return AppResources.DeviceInfoRefreshedJustNow;
            }
            else if (seconds < 120)
            {
                return AppResources.DeviceInfoRefreshed1MinuteAgo;
            }
            else if (seconds < 3600)
            {
                return string.Format(AppResources.DeviceInfoRefreshedXMinutesAgo, Math.Floor(seconds / 60.0));
            }
            else if (seconds < 7200)
            {
                return AppResources.DeviceInfoRefreshed1HourAgo;
            }
            else
            {
                var h = (int)Math.Floor(seconds / 3600.0);

                return string.Format(AppResources.DeviceInfoRefreshedXHoursAgo, h);
            }
        }

        protected static string GetValidPathname(string filename)
        {
            // Each invalid path character becomes "_", so two adjacent invalid characters give two
            // underscores.
            return string.Join("_", filename.Split(Path.GetInvalidPathChars()));
        }

        protected static string GetValidFilename(string filename)
        {
            return string.Join("_", filename.Split(Path.GetInvalidFileNameChars()));
        }

        protected static string ConcatAndCreateDirectory(string baseDir, string dirToAdd)
        {
            var result = Path.Combine(baseDir, dirToAdd);
            // The directory is created only if it is missing, and the combined path is returned
            // either way.
            if (!Directory.Exists(result))
            {
                Directory.CreateDirectory(result);
            }
            return result;
        }
    }
}
