using System;

namespace Galbemex.Velsavik
{
    /// <summary>
	/// Contains methods to use the Galbemex Velsavik API.
	/// </summary>
	public interface IVelsavikClient
	{        
        /// <summary>
        /// Creates a new Velsavik case.
        /// </summary>
        /// <param name="velsavikCaseRequest">Create velsavik case request object.</param>
        /// <returns>Creates a new Paytcase.</returns>
        VelsavikCaseResponse CreateCase(CreateVelsavikCaseRequest velsavikCaseRequest);

        /// <summary>
        /// Begins an asynchronous call to the Galbemex Velsavik API 
        /// to create a new case.
        /// </summary>
        /// <param name="velsavikCaseRequest">The create velsavik case object.</param>
        /// <param name="callback">The function to be called when the response is received from the Galbemex Velsavik API.</param>
        /// <param name="asyncState">The additional state to pass to the callback.</param>
        /// <returns>An IAsyncResult that represents the operation being performed.</returns>
        IAsyncResult BeginCreateCase(CreateVelsavikCaseRequest velsavikCaseRequest, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes a call to the Galbemex Velsavik API to create a new case.
        /// </summary>
        /// <param name="result">The result of an asynchronous call to the Galbemex Velsavik API.</param>
        void EndCreateCase(IAsyncResult result);

        /// <summary>
        /// Gets a Velsavik case.
        /// </summary>
        /// <param name="velsavikCaseRequest">Get velsavik case request object.</param>
        /// <returns>Gets a velsavik case.</returns>
        VelsavikCaseResponse GetCase(GetVelsavikCaseRequest velsavikCaseRequest);

        /// <summary>
        /// Begins an asynchronous call to the Galbemex Velsavik API 
        /// to get a case.
        /// </summary>
        /// <param name="velsavikCaseRequest">The get velsavik case object.</param>
        /// <param name="callback">The function to be called when the response is received from the Galbemex Velsavik API.</param>
        /// <param name="asyncState">The additional state to pass to the callback.</param>
        IAsyncResult BeginGetCase(GetVelsavikCaseRequest velsavikCaseRequest, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes a call to the Galbemex Velsavik API to get a case.
        /// </summary>
        /// <param name="result">The result of an asynchronous call to the Galbemex Velsavik API.</param>
        /// <returns>A Velsavik case.</returns>
        VelsavikCaseResponse EndGetCase(IAsyncResult result);

        /// <summary>
        /// Gets all velsavik cases.
        /// </summary>
        /// <param name="velsavikCasesRequest">Get velsavik cases request object.</param>
        /// <returns>Gets all velsavik cases.</returns>
        VelsavikCasesResponse GetAllCases(GetAllVelsavikCasesRequest velsavikCasesRequest);

        /// <summary>
        /// Begins an asynchronous call to the Galbemex Velsavik API 
        /// to get all cases.
        /// </summary>
        /// <param name="velsavikCasesRequest">The get velsavik cases object.</param>
        /// <param name="callback">The function to be called when the response is received from the Galbemex Velsavik API.</param>
        /// <param name="asyncState">The additional state to pass to the callback.</param>
        IAsyncResult BeginGetAllCases(GetAllVelsavikCasesRequest velsavikCasesRequest, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes a call to the Galbemex Velsavik API to get all the cases.
        /// </summary>
        /// <param name="result">The result of an asynchronous call to the Galbemex Velsavik API.</param>
        /// <returns>A list of Velsavik case.</returns>
        VelsavikCasesResponse EndGetAllCases(IAsyncResult result);

        /// <summary>
        /// Executes the payment.
        /// </summary>
        /// <param name="payVelsavikCaseRequest">Pay velsavik case request object.</param>
        /// <returns>VelsavikCaseResponse object.</returns>
        VelsavikCaseResponse DoPayment(PayVelsavikCaseRequest payVelsavikCaseRequest);

        /// <summary>
        /// Begins an asynchronous call to the Galbemex Velsavik API 
        /// to execute the payment.
        /// </summary>
        /// <param name="payVelsavikCaseRequest">The pay velsavik case object.</param>
        /// <param name="callback">The function to be called when the response is received from the Galbemex Velsavik API.</param>
        /// <param name="asyncState">The additional state to pass to the callback.</param>
        IAsyncResult BeginDoPayment(PayVelsavikCaseRequest payVelsavikCaseRequest, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes a call to the Galbemex Velsavik API to execute the pay case.
        /// </summary>
        /// <param name="result">The result of an asynchronous call to the Galbemex Velsavik API.</param>
        /// <returns>A VelsavikCaseResponse object.</returns>
        VelsavikCaseResponse EndDoPayment(IAsyncResult result);
    }
}
