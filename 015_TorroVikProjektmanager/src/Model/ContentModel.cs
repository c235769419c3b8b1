/*
 * Holds one string that Newtonsoft.Json reads and writes under the JSON key "content"; the
 * property only stores and returns its backing field.
 */
using Newtonsoft.Json;

namespace TorroVik.Projektmanager.Model
{
    public class ContentModel
    {
        private string _content;

        public ContentModel() { }

        public ContentModel(string content)
        {
            Content = content;
        }

        [JsonProperty(PropertyName = "content")]
        public string Content
        {
            get => _content;
            set
            {
                _content = value;
            }
        }
    }
}
