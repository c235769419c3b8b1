/*
 * Holds a name and a dictionary of values keyed by int, which starts empty.
 */
using System.Collections.Generic;

namespace TorroVik.JobManager.ViewModel
{
    public class JobPageViewModel
    {
        public string Name { get; set; }
        public Dictionary<int, string> Values { get; set; }

        public JobPageViewModel()
        {
            Values = new Dictionary<int, string>();
        }
    }
}
