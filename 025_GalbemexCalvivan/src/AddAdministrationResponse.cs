/*
 * Carries the new administration's identifier from the create call, or null.
 */
using System;
using System.Text.Json.Serialization;

namespace Galbemex.Calvivan;

public class AddAdministrationResponse
{
    [JsonPropertyName("identifier")]
    public Guid? Identifier { get; set; }
}
