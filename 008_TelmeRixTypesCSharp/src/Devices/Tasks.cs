using System;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp.Devices
{
    internal static class Tasks
    {
        /// <summary>
        /// The task's result passed through <paramref name="map"/> once the task has completed.
        /// </summary>
        internal static async Task<B> Task1<A, B>(Task<A> task, Func<A, B> map)
        {
            return map(await task);
        }
    }
}
