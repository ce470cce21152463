namespace Galbemex.Net.DataLake.Models.Validation
{
    /// <summary>Why a field failed validation.</summary>
    public enum ErrorKind
    {
        Unknown = 0,
        FieldRequired = 1,
        ValueOutOfRange = 2
    }
}
