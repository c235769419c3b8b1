/*
 * One row of a job list. It has id, name and version, but not the job XML that JobDto carries.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;

namespace TorroVik.Api.Client.Models
{
    public class JobListEntryDto
    {
        public JobListEntryDto()
        {
        }

        /// <summary>
        /// All arguments are optional. default(Guid?) is null, so an omitted id reads as no id
        /// rather than an all-zero Guid.
        /// </summary>
        public JobListEntryDto(Guid? id = default(Guid?), string name = default(string), string version = default(string))
        {
            Id = id;
            Name = name;
            Version = version;
        }

        [JsonProperty(PropertyName = "id")]
        public Guid? Id { get; private set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; private set; }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; private set; }
    }
}
