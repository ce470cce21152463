/*
 * Builds a context operation that requests a layout's data as JSON, optionally narrowed by
 * per-page-element requirements. The constructor registers the operation with the context and
 * copies the layout number, enum format and requirements into a DataForLayoutJsonRequest. That
 * request is wrapped in an OperationWrapper exposed through Operation and GetOperation.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public class DataForLayoutJson : IOperation<OperationWrapper>, IContextOperationWrapper
    {
        internal readonly DataForLayoutJsonRequest m_dataForLayoutJsonRequest;

        internal OperationWrapper m_operationWrapper;

        internal DataForLayoutJson(
            Context context,
            int layoutNo,
            JsonEnumValue jsonEnumValue,
            Collection<RequirementsForPageElement> requirementsForPageElements) {
         
    
            m_dataForLayoutJsonRequest = new DataForLayoutJsonRequest();
            // This class is not an OperationHandler, so a NullOperationHandler is supplied as the
            // result handler instead of this object.
            context.AddContextOperation(this, new NullOperationHandler(context));

            m_dataForLayoutJsonRequest.LayoutNo = layoutNo;
            m_dataForLayoutJsonRequest.JsonEnumValue = jsonEnumValue;

            // Null stays null, while an empty collection yields an empty read-only list, so the
            // two cases stay distinct in the request.
            if (requirementsForPageElements == null) {
                m_dataForLayoutJsonRequest.RequirementsForPageElementRequests = null;
            }
            else {
                List<RequirementsForPageElementRequest> req = new List<RequirementsForPageElementRequest>(requirementsForPageElements.Count);
                // Each requirement is copied field by field into a new request object in the
                // caller's order, so later changes to the caller's collection do not reach the
                // request.
                foreach (RequirementsForPageElement requirementsForPageElement in requirementsForPageElements) {
                    var rpe  = new RequirementsForPageElementRequest();
                    rpe.PageElementNo = requirementsForPageElement.PageElementNo;
                    rpe.CurrentVisualRowKey = requirementsForPageElement.CurrentVisualRowKey;
                    req.Add(rpe);

                }

                m_dataForLayoutJsonRequest.RequirementsForPageElementRequests = new ReadOnlyCollection<RequirementsForPageElementRequest>(req);
            }

            m_operationWrapper = new OperationWrapper(context, m_dataForLayoutJsonRequest);
        }
        #region IOperation<OperationWrapper> Members

        public OperationWrapper GetOperation()
        {
            return Operation;
        }
        #endregion

        public OperationWrapper Operation
        {
            get { return m_operationWrapper; }

        }

        #region IContextOperationWrapper Members

        public ContextOperation GetContextOperation()
        {
            return m_dataForLayoutJsonRequest;
        }

        #endregion
    }

    /// <summary>
    /// Pairs a page element number with its current visual row key. Both setters are private, so
    /// the values are fixed at construction.
    /// </summary>
    public class RequirementsForPageElement {
        public int PageElementNo { get; private set; }
        public string CurrentVisualRowKey { get; private set; }

        public RequirementsForPageElement(int pageElementNo, string currentVisualRowKey) {
            this.PageElementNo = pageElementNo;
            this.CurrentVisualRowKey = currentVisualRowKey;
        }
    }
}
