/*
 * Maps an error body that has code and message fields onto two read-only string properties.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace TorroVik.Api.Client.Models
{
    public class ErrorDto
    {
        public ErrorDto()
        {
        }

        /// <summary>
        /// Either argument may be omitted, and it then stays null.
        /// </summary>
        public ErrorDto(string code = default(string), string message = default(string))
        {
            Code = code;
            Message = message;
        }

        [JsonProperty(PropertyName = "code")]
        public string Code { get; private set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; private set; }
    }
}
