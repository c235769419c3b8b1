/*
 * A project record with the same etag pair and deletion marker as FileModel, plus a file count and
 * a newest-activity date for display. Its constructors cover a project from the server, with both
 * etags set to the version; a new local project, with a fresh GUID and null etags; and a
 * placeholder that carries only an ID. LastParentOrChildModifiedDate only moves forward. It is fed
 * by ModifiedDate and by the sync, which passes in the dates of child files, so it shows the
 * latest change to the project or any of its files.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TorroVik.Projektmanager.Model {
    public class ProjectModel : INotifyPropertyChanged {
        private DateTime _modifiedDate = DateTime.UtcNow;

        public ProjectModel() { }

        public ProjectModel(
            Guid? id,
            string name,
            string version,
            DateTime? modifiedDate) {
            ID = id;
            Name = name;
            CurrentEtag = version;
            LastEtag = version;
            IsDeleted = false;
            ModifiedDate = modifiedDate ?? DateTime.UtcNow;
            CountFiles = 0;
        }
        public ProjectModel(
            string name
            ) {
            Name = name;
            ID = Guid.NewGuid();
            CurrentEtag = null;
            LastEtag = null;
            IsDeleted = false;
            ModifiedDate = DateTime.UtcNow;
            CountFiles = 0;
        }

        /// <summary>
        /// Placeholder used by the single-project refresh; it has no name.
        /// </summary>
        public ProjectModel(
            Guid? id) {
            ID = id;
            CurrentEtag = null;
            LastEtag = null;
            IsDeleted = false;
            ModifiedDate = DateTime.UtcNow;
            CountFiles = 0;
        }


        private Guid? _id;
        [JsonProperty(PropertyName = "id")]
        public Guid? ID {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        [JsonProperty(PropertyName = "name")]
        public string Name {
            get { return _name; }
            set { _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        private string _current_etag;
        [JsonProperty(PropertyName = "current_etag")]
        public string CurrentEtag {
            get { return _current_etag; }
            set {
                _current_etag = value;
            }
        }

        private string _last_etag;
        [JsonProperty(PropertyName = "last_etag")]
        public string LastEtag {
            get { return _last_etag; }
            set {
                _last_etag = value;
            }
        }

        private bool _isDeleted;
        [JsonProperty(PropertyName = "isDeleted")]
        public bool IsDeleted {
            get { return _isDeleted; }
            set {
                _isDeleted = value;
                if (_isDeleted) {
                    CurrentEtag = "isDeleted";
                }
            }
        }

        private bool _isSelected;
        [JsonIgnore]
        public bool IsSelected {
            get { return _isSelected; }
            set {
                _isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        private int _countFiles;
        [JsonIgnore]
        public int CountFiles {
            get { return _countFiles; }
            set {
                _countFiles = value;
                // For example, a count of 3 gives "(3)".
                CountFilesText = $"({_countFiles.ToString()})";
                OnPropertyChanged(nameof(CountFiles));
            }
        }

        private string _countFilesText;
        [JsonIgnore]
        public string CountFilesText {
            get { return _countFilesText; }
            set {
                _countFilesText = value;
                OnPropertyChanged(nameof(CountFilesText));
            }
        }

        public DateTime ModifiedDate {
            get { return _modifiedDate; }
            set {
                _modifiedDate = value;
                // Because the newest date only advances, an earlier ModifiedDate leaves it
                // unchanged.
                LastParentOrChildModifiedDate = _modifiedDate;
            }
        }

        private DateTime _lastParentOrChildModifiedDate;
        public DateTime LastParentOrChildModifiedDate {
            get { return _lastParentOrChildModifiedDate; }
            set {
                // The field starts at DateTime.MinValue, so the first value is always taken. After
                // that, a value is stored only if it is equal or later: with a stored 10:00, a
                // value of 09:00 is ignored and 11:00 is taken.
                var test = DateTime.Compare(_lastParentOrChildModifiedDate, value);
                if ( test <= 0) {
                    _lastParentOrChildModifiedDate = value;
                    try {
                        LastParentOrChildModifiedDateText = _lastParentOrChildModifiedDate.ToLocalTime().ToString("g");
                    } catch (Exception) {
                        LastParentOrChildModifiedDateText = _lastParentOrChildModifiedDate.ToLocalTime().ToString("g", System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

            }
        }

        private string _lastParentOrChildModifiedDateText;
        [JsonIgnore]
        public string LastParentOrChildModifiedDateText {
            get { return _lastParentOrChildModifiedDateText; }
            set {
                _lastParentOrChildModifiedDateText = value;
                OnPropertyChanged(nameof(LastParentOrChildModifiedDateText));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string name = "") {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
