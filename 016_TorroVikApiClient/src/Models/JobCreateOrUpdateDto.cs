/*
 * Request body for creating or changing a job. It carries a name and the job definition as an XML
 * string.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace TorroVik.Api.Client.Models
{
    public class JobCreateOrUpdateDto
    {
        public JobCreateOrUpdateDto()
        {
        }

        public JobCreateOrUpdateDto(string name = default(string), string jobXml = default(string))
        {
            Name = name;
            JobXml = jobXml;
        }

        /// <summary>
        /// The setters are public, unlike on the response models, so callers can fill the object
        /// before it is sent.
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "jobXml")]
        public string JobXml { get; set; }
    }
}
