using Microsoft.Rest;

namespace TorroVik.Api.Client.Models
{
    /// <summary>
    /// Thrown when the service answers with a status the operation does not expect; Body holds the
    /// ErrorDto the service sent, or null when the reply carried none.
    /// </summary>
    public class ErrorDtoException : RestException
    {
        public ErrorDtoException(string message)
            : base(message)
        {
        }

        public ErrorDto Body { get; set; }
    }
}
