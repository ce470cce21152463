using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta mönster används för sidelement som utför en specifik aktivitet när användaren aktiverar dess funktion.
    /// </summary>
    public class ButtonPageElement : PageElement
    {
        /// <summary>
        /// Caption comes straight after the PageElementNo read by the base constructor; nothing
        /// else follows for a button.
        /// </summary>
        internal ButtonPageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Button, residesOnPage, decompression)
        {
            Caption = decompression.GetString();
        }

        /// <summary>
        ///   Knapptext som används av klietnmotorn för att skapa framställningen på skärmen.
        /// </summary>
        public string Caption { get; private set; }
    }
}
