/*
 * Response shape for a single job: a nullable Guid id, a name and the job XML text. All three are
 * read-only outside construction and deserialization.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;

namespace TorroVik.Api.Client.Models
{
    public class JobDto
    {
        public JobDto()
        {
        }

        public JobDto(Guid? id = default(Guid?), string name = default(string), string jobXml = default(string))
        {
            Id = id;
            Name = name;
            JobXml = jobXml;
        }

        /// <summary>
        /// Guid? keeps a missing id apart from Guid.Empty.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public Guid? Id { get; private set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; private set; }

        [JsonProperty(PropertyName = "jobXml")]
        public string JobXml { get; private set; }
    }
}
