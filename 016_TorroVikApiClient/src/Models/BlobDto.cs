/*
 * Holds one blob as it is read from JSON: id, type, text content, version and an optional modified
 * date. GetBlobs and GetChildBlobs return lists of these.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;

namespace TorroVik.Api.Client.Models
{
    public class BlobDto
    {
        public BlobDto()
        {
        }

        /// <summary>
        /// Every parameter has a default, so callers can pass any subset, and any field left out
        /// stays null.
        /// </summary>
        public BlobDto(string id = default(string), string blobType = default(string), string content = default(string), string version = default(string), DateTime? modifiedDate = default(DateTime?))
        {
            Id = id;
            BlobType = blobType;
            Content = content;
            Version = version;
            ModifiedDate = modifiedDate;
        }

        /// <summary>
        /// The setters are private, so only this constructor or the JSON serializer through the
        /// attribute sets the values.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; private set; }

        [JsonProperty(PropertyName = "blobType")]
        public string BlobType { get; private set; }

        [JsonProperty(PropertyName = "content")]
        public string Content { get; private set; }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; private set; }

        /// <summary>
        /// This is nullable, so a missing or null modifiedDate reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "modifiedDate")]
        public DateTime? ModifiedDate { get; private set; }
    }
}
