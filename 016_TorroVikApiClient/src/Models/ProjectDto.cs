/*
 * A project as GetProjects returns it: nullable Guid id, name, version string and an optional
 * modified date. Only the constructor or the JSON serializer can set them.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;

namespace TorroVik.Api.Client.Models
{
    public class ProjectDto
    {
        public ProjectDto()
        {
        }

        /// <summary>
        /// Every parameter defaults to null, so a project can be built with only some of its fields
        /// known.
        /// </summary>
        public ProjectDto(Guid? id = default(Guid?), string name = default(string), string version = default(string), DateTime? modifiedDate = default(DateTime?))
        {
            Id = id;
            Name = name;
            Version = version;
            ModifiedDate = modifiedDate;
        }

        [JsonProperty(PropertyName = "id")]
        public Guid? Id { get; private set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; private set; }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; private set; }

        /// <summary>
        /// This is null when the JSON leaves out modifiedDate or sends it as null.
        /// </summary>
        [JsonProperty(PropertyName = "modifiedDate")]
        public DateTime? ModifiedDate { get; private set; }
    }
}
