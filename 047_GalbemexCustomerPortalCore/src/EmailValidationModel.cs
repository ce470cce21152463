/*
 * Holds a single validation code string and nothing else.
 */
namespace Galbemex.CustomerPortal.Core
{
    public class EmailValidationModel
    {
        public string ValidationCode { get; set; }
    }
}
