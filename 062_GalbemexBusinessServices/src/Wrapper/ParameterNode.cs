using System.Collections.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary> 
    /// Represents a node that contains a dictionary of parameter values for a report or processing operation, and a dictionary of child nodes. Used to specify hierarchical parameter values and parameter data source 
    /// (RelationNo).
    /// </summary>
    public class ParameterNode
    {

        internal ParameterNode()
        {
        }

        /// <summary>
        /// One value per parameter number; AddParameterValue reuses an existing entry rather than
        /// throwing on a duplicate key.
        /// </summary>
        private readonly Dictionary<long, EditableField> m_parameterValueDictionary = new Dictionary<long, EditableField>();

        /// <summary>
        /// Contains the dictionary of parameter values for a report or processing operation, keyed by the parameter number.
        /// </summary>
        public Dictionary<long, EditableField> ParameterValueDictionary => m_parameterValueDictionary;

        /// <summary>
        /// One node collection per node number, reused by AddChildNodes in the same way.
        /// </summary>
        private readonly Dictionary<long, ParameterNodes> m_childNodeDictionary = new Dictionary<long, ParameterNodes>();

        /// <summary>
        /// Contains the dictionary of child nodes for a report or processing operation, keyed by the node number. 
        /// </summary>
        public Dictionary<long, ParameterNodes> ChildNodeDictionary => m_childNodeDictionary;

        /// <summary>
        /// Gets the parameter value corresponding to the parameter number, if one is present in the parameter value dictionary.
        /// </summary>
        public EditableField GetParameterValue(long parameterNo)
        {
            // The return value of TryGetValue is ignored because a missing key leaves the out
            // value null, which is what callers test for.
            m_parameterValueDictionary.TryGetValue(parameterNo, out EditableField editableField);
            return editableField;
        }

        /// <summary>
        /// Adds a parameter to the parameter value dictionary, if one is not already present, and returns the corresponding value.
        /// </summary>
        /// <remarks>There is no need to assign a value to a parameter that is not accessed, as this happens on the server following normal access rules.</remarks>
        public EditableField AddParameterValue(long parameterNo)
        {
            // The lookup runs first so Dictionary.Add is only reached for a new key and cannot
            // throw on a duplicate.
            EditableField editableField = GetParameterValue(parameterNo);
            if (editableField == null)
            {
                editableField = new EditableField();
                m_parameterValueDictionary.Add(parameterNo, editableField);
            }
            return editableField;
        }

        /// <summary>
        /// Gets the child nodes corresponding to the node number, if one is present in the child node dictionary.
        /// </summary>
        public ParameterNodes GetChildNodes(long nodeNo)
        {
            m_childNodeDictionary.TryGetValue(nodeNo, out ParameterNodes parameterNodes);
            return parameterNodes;
        }

        /// <summary>
        /// Adds the defined child nodes to the child nodes dictionary, if one is not already present, and returns the corresponding node collection.
        /// </summary>
        public ParameterNodes AddChildNodes(long nodeNo)
        {
            // Same pattern as AddParameterValue: a second call with the same number returns the
            // existing collection.
            ParameterNodes parameterNodes = GetChildNodes(nodeNo);
            if (parameterNodes == null)
            {
                parameterNodes = new ParameterNodes();
                m_childNodeDictionary.Add(nodeNo, parameterNodes);
            }
            return parameterNodes;
        }
    }
}
