/*
 * Models one machine job as read from the job-list XML, whose attributes u, n, r and d fill Id,
 * Name, R and D. Also models the joblist root that holds the jobs and a stamp attribute. IsStored
 * and IsSelected raise PropertyChanged so bound views follow them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace TorroVik.JobManager.Model
{
    public class Job: INotifyPropertyChanged
    {
        [XmlAttribute("u")]
        public uint Id { get; set; }

        [XmlAttribute("n")]
        public string Name { get; set; }

        [XmlAttribute("r")]
        public string R { get; set; }

        [XmlAttribute("d")]
        public string D { get; set; } //available

        /// <summary>
        /// Once true, IsStored stays true: later sets, including false, are ignored and raise no
        /// event.
        /// </summary>
        public bool IsStored { 
            get => _isStored;
            set
            {
                if (!_isStored)
                {
                    _isStored = value;
                    OnPropertyChanged();
                }
            }
        } //indicates if job is stored locally

        private bool _isStored;

        [JsonIgnore]
        public bool IsSelected {
            get => _isSelected;
            set
            {
                // Raises the event on every set, even when the value is unchanged.
                _isSelected = value;
                OnPropertyChanged();
            }
        }

        private bool _isSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    [XmlRoot("joblist")]
    public class JobList
    {
        [XmlElement("job")]
        public List<Job> Jobs { get; set; }

        [XmlAttribute("stamp")]
        public string stamp { get; set; }

        public JobList()
        {
            this.Jobs = new List<Job>();
        }
    }
}
