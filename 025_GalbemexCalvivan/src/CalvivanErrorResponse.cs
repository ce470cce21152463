/*
 * Error body shape; ValidateResponse joins its messages into the exception text.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Galbemex.Calvivan;

public class CalvivanErrorResponse
{
    [JsonPropertyName("errorMessages")]
    public List<string> ErrorMessages { get; set; }
}
