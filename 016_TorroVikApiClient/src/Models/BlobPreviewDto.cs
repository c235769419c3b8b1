/*
 * Holds a blob's id and version without its content. The preview list calls return it in place of
 * the full BlobDto.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;

namespace TorroVik.Api.Client.Models
{
    public class BlobPreviewDto
    {
        public BlobPreviewDto()
        {
        }

        public BlobPreviewDto(string id = default(string), string version = default(string))
        {
            Id = id;
            Version = version;
        }

        /// <summary>
        /// Like Version, this is set only through the constructor or deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; private set; }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; private set; }
    }
}
