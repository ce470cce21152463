using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary> 
    /// Defines a collection of nodes for reports and processing (RelationPath).  
    /// </summary>
    public class ParameterNodes : Collection<ParameterNode>
    {
        /// <summary>
        /// Internal so node collections are only created through ParameterNode.AddChildNodes.
        /// </summary>
        internal ParameterNodes()
        {
        }

        /// <summary> 
        /// Adds a node to the collection of nodes.  
        /// </summary>
        public ParameterNode AddNode()
        {
            // Nodes are kept in the order added; nothing prevents several nodes in one collection.
            ParameterNode parameterNode = new ParameterNode();
            Add(parameterNode);
            return parameterNode;
        }
    }
}
