/*
 * Returns a new ObservableCollection of jobs ordered by Name or by Id, leaving the input
 * collection untouched; SQJobListModel.Sort assigns the result to ViewJobList. LINQ ordering is
 * stable, so jobs with equal keys keep their input order.
 */
using System.Collections.ObjectModel;
using System.Linq;
using TelmeRixTypesCSharp.Devices;
using TorroVik.JobManager.Model;

namespace TorroVik.JobManager.Helper
{
    public class SortJobList
    {
        internal static ObservableCollection<Job> AlphabeticSort(bool isAscending, ObservableCollection<Job> listToSort)
        {
            if (isAscending)
            {
                return new ObservableCollection<Job>(listToSort.OrderBy(x => x.Name).ToList());
            }
            else
            {
                return new ObservableCollection<Job>(listToSort.OrderByDescending(x => x.Name).ToList());
            }
        }

        /// <summary>
        /// isDateDown true orders by Id descending, so Ids 3, 1, 2 become 3, 2, 1; false orders
        /// them ascending as 1, 2, 3.
        /// </summary>
        internal static ObservableCollection<Job> NrSort(bool isDateDown, ObservableCollection<Job> listToSort)
        {
            if (isDateDown)
            {
                return new ObservableCollection<Job>(listToSort.OrderByDescending(x => x.Id).ToList());
            }
            else
            {
                return new ObservableCollection<Job>(listToSort.OrderBy(x => x.Id).ToList());
            }
        }
    }
}
