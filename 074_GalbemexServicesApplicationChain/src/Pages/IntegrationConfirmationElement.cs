/*
 * Pairs a product name with the text describing an operation.
 */
namespace Galbemex.Services.ApplicationChainer.Pages
{
  public class IntegrationConfirmationElement
  {
    public string ProductName { get; set; }
    public string OperationDescription { get; set; }
  }
}
