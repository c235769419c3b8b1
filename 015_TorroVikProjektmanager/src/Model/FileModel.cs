/*
 * A file record, stored as JSON with its ID, content, type, name, etag pair and deletion flag,
 * that notifies bound views of changes. Content is itself a JSON object: setting it copies its
 * StorageName into Name, and setting Name writes the value back into StorageName. An equality
 * check on each side stops the two setters from calling each other endlessly. Setting Content also
 * stamps ModifiedDate with the current time, which refreshes the localized date text. Setting
 * IsDeleted to true replaces CurrentEtag with a marker, so the sync sees a local change.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using TorroVik.Projektmanager.Helper;

namespace TorroVik.Projektmanager.Model {
    public class FileModel : INotifyPropertyChanged {
        private DateTime _modifiedDate = DateTime.UtcNow;

        public FileModel() { }

        /// <summary>
        /// Builds a record from server data, with both etags set to the version so it counts as
        /// synced; ModifiedDate is set after Content so the given date replaces the stamp made by
        /// the Content setter.
        /// </summary>
        public FileModel(
            string id,
            string content,
            string version,
            Enum_DataType type,
            DateTime? modifiedDate) {
            ID = id;
            Content = content;
            CurrentEtag = version;
            LastEtag = version;
            IsDeleted = false;
            Type = type;
            ModifiedDate = modifiedDate ?? DateTime.UtcNow;
        }

        /// <summary>
        /// Builds a new local file with a fresh GUID and null etags; the sync uploads local-only
        /// files that have a null etag. Name is set after Content, so it overrides any StorageName
        /// in the payload and is written back into it.
        /// </summary>
        public FileModel(
            string name,
            Enum_DataType typeToStore,
            string payloadToStore,
            DateTime modifiedDate) {
            Content = payloadToStore;
            Name = name;
            ID = Guid.NewGuid().ToString();
            CurrentEtag = null;
            LastEtag = null;
            IsDeleted = false;
            Type = typeToStore;
            ModifiedDate = modifiedDate;
        }

        private string _id;
        [JsonProperty(PropertyName = "id")]
        public string ID {
            get { return _id; }
            set { _id = value; }
        }

        private string _content;
        [JsonProperty(PropertyName = "content")]
        public string Content {
            get { return _content; }
            set {
                _content = value;
                extractName(value);
                ModifiedDate = DateTime.UtcNow;
                OnPropertyChanged(nameof(Content));
            }
        }

        private Enum_DataType _type;
        [JsonProperty(PropertyName = "type")]
        public Enum_DataType Type {
            get { return _type; }
            set {
                _type = value;
                // csv and all leave UrlToImg unchanged.
                switch (Type) {
                    case Enum_DataType.mig_mag:
                        UrlToImg = "resource://TorroVik.Utils.Images.migmag_solution.svg?assembly=TorroVik.Utils";
                        break;
                    case Enum_DataType.wig:
                        UrlToImg = "resource://TorroVik.Utils.Images.wig_solution.svg?assembly=TorroVik.Utils";
                        break;
                    case Enum_DataType.jobxml:
                        UrlToImg = "resource://TorroVik.Utils.Images.jobxml.svg?assembly=TorroVik.Utils";
                        break;
                    case Enum_DataType.csv:
                        break;
                    case Enum_DataType.all:
                        break;
                }
                OnPropertyChanged(nameof(Type));
            }
        }

        private void extractName(string content) {
            // Only a string-valued StorageName that differs from Name is copied; a missing or null
            // key leaves Name as it is.
            if (JsonConvert.DeserializeObject<Dictionary<string, object>>(content).TryGetValue("StorageName", out object name))
                if(name != null && name as string != Name)
                    Name = name as string;
        }

        private string _name;
        [JsonProperty(PropertyName = "name")]
        public string Name {
            get { return _name; }
            set {
                _name = value;
                // For example, with Content {"StorageName":"a"}, setting Name to "b" rewrites
                // Content with "b". The Content setter then reads "b", finds it equal to Name and
                // stops.
                if (!string.IsNullOrEmpty(Content)) {
                    var obj = JObject.Parse(Content);
                    if (obj.ContainsKey("StorageName")) {
                        if ((string)obj["StorageName"] != Name) {
                            obj["StorageName"] = Name;
                            Content = JsonConvert.SerializeObject(obj);
                        }
                    }
                }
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
                    // Clearing the flag later does not restore the earlier CurrentEtag.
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

        private string _urlToImg;
        [JsonIgnore]
        public string UrlToImg {
            get { return _urlToImg; }
            set {
                _urlToImg = value;
                OnPropertyChanged(nameof(UrlToImg));
            }
        }

        public DateTime ModifiedDate {
            get { return _modifiedDate; }
            set {
                _modifiedDate = value;
                try {
                    // Formats with the current culture's short date-time pattern and falls back to
                    // the invariant culture if that throws.
                    LastModifiedDateText = _modifiedDate.ToLocalTime().ToString("g");
                } catch (Exception) {
                    LastModifiedDateText = _modifiedDate.ToLocalTime().ToString("g", CultureInfo.InvariantCulture);
                }
            }
        }

        private string _lastModifiedDateText;
        [JsonIgnore]
        public string LastModifiedDateText {
            get { return _lastModifiedDateText; }
            set {
                _lastModifiedDateText = value;
                OnPropertyChanged(nameof(LastModifiedDateText));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string name = "") {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }


}
