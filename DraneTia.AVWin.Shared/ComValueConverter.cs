using System.Collections;

namespace DraneTia.AVWin.Shared
{
    /// <summary>
    /// Adds the form in which a COM client reads a value of a registered type to the result list.
    /// </summary>
    public delegate void ComValueConverter(object value, ArrayList result);
}
