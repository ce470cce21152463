/*
 * A list of custom key/value properties, serialized as a data-contract collection in the
 * integration namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Galbemex.Services.InterOPG.Shared
{
    [CollectionDataContract(Namespace = "http://www.galbemex.com/integration/interopgms")]
    public class ApplicationCustomProperties : List<CustomProperty>
    {

    }
}
