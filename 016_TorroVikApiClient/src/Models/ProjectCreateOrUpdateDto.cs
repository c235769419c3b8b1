/*
 * Request body passed to CreateProject and SaveProject. Name is its only field, and it can be set.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace TorroVik.Api.Client.Models
{
    public class ProjectCreateOrUpdateDto
    {
        public ProjectCreateOrUpdateDto()
        {
        }

        public ProjectCreateOrUpdateDto(string name = default(string))
        {
            Name = name;
        }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }
}
