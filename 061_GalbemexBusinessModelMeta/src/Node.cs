using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace Galbemex.BusinessModel.Meta {
	/// <summary>
	/// The class Node represents a node in the hierarchy tree.
	/// </summary>
	[Serializable]
	public class Node {
		#region Fields

		internal long m_ownerJobNo;
		internal long m_parentNodeNo;
		private Node m_parentNode;
		internal long m_textNo;
		internal string m_name = "";
		internal List<Parameter> m_parameters;
		internal List<Result> m_results;
		internal List<Result> m_rowResults;
		internal List<Node> m_childNodes;

		#endregion

		#region Internal
#if RESHARPER
		[UsedImplicitly]
#endif

		internal Node() {
			m_parameters = new List<Parameter>();
			this.ParameterDictionary = new Dictionary<long, Parameter>();
			m_results = new List<Result>();
			this.ResultDictionary = new Dictionary<long, Result>();
			m_rowResults = new List<Result>();
			this.RowResultDictionary = new Dictionary<long, Result>();
			m_childNodes = new List<Node>();
			this.ChildNodeDictionary = new Dictionary<long, Node>();
		}

		internal Node(Model model, Node parentNode, long ownerJobNo, ModelDecompression modelDecompression) : this() {
			this.Model = model;
			m_ownerJobNo = ownerJobNo;

			if (parentNode != null) {
				this.ParentNode = parentNode;
				this.Identifier = modelDecompression.GetString();
				this.AltBigIdentifier = modelDecompression.GetString();
				this.NodeNo = modelDecompression.GetModelNo();
				this.TextTag = model.__TmpGetTextTagFromLineNoIfAny(modelDecompression.GetModelNo());
				this.Name = modelDecompression.GetString();
			}

			int count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				Parameter parameter = new Parameter(model, this, modelDecompression);
				m_parameters.Add(parameter);
				this.ParameterDictionary.Add(parameter.ParameterNo, parameter);
			}

			count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				Result result = new Result(model, this, modelDecompression);
				m_results.Add(result);
				this.ResultDictionary.Add(result.ResultNo, result);
			}

			count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				Result rowResult = new Result(model, this, modelDecompression);
				m_rowResults.Add(rowResult);
				this.RowResultDictionary.Add(rowResult.ResultNo, rowResult);
			}

			count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				Node childNode = new Node(model, this, (this.IsRoot ? m_ownerJobNo : 0), modelDecompression);
				m_childNodes.Add(childNode);
				this.ChildNodeDictionary.Add(childNode.NodeNo, childNode);
			}
		}

		/// <summary>
		/// Searches this node and its descendants, depth first; 0 or an unknown number gives null.
		/// </summary>
		internal Node GetNodeIfAny(long nodeNo) {
			if (nodeNo == 0) return null;
			if (this.NodeNo == nodeNo) return this;
			foreach (Node childNode in m_childNodes) {
				Node node = childNode.GetNodeIfAny(nodeNo);
				if (node != null) return node;
			}
			return null;
		}

		internal Parameter GetParameterIfAny(long parameterNo) {
			return GetIfAny(parameterNo, node => node.ParameterDictionary);
		}

		internal Result GetResultIfAny(long resultNo) {
			return GetIfAny(resultNo, node => node.ResultDictionary);
		}

		internal Result GetRowResultIfAny(long rowResultNo) {
			return GetIfAny(rowResultNo, node => node.RowResultDictionary);
		}

		T GetIfAny<T>(long modelNo, Func<Node, Dictionary<long, T>> dictionary) where T : class {
			if (modelNo == 0) return null;
			T item;
			if (dictionary(this).TryGetValue(modelNo, out item)) return item;
			foreach (Node childNode in m_childNodes) {
				item = childNode.GetIfAny(modelNo, dictionary);
				if (item != null) return item;
			}
			return null;
		}

		#endregion

		#region Properties

		internal Model Model {
			get;
			set;
		}

		/// <summary>
		/// Gets the parent node.
		/// </summary>
		public Node ParentNode {
			get { return m_parentNode; }
			internal set {
				m_parentNode = value;
				if (value != null) {
					m_parentNodeNo = value.NodeNo;
				} else {
					m_parentNodeNo = 0;
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether this node is the root node.
		/// </summary>
		public bool IsRoot {
			get { return (m_parentNode == null); }
		}

		/// <summary>
		/// Gets the identifier.
		/// </summary>
		public string Identifier {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the alternative large identifier.
		/// </summary>
		public string AltBigIdentifier {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the node number.
		/// </summary>
		public long NodeNo {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the text tag (if any).
		/// </summary>
		public TextTag TextTag {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the name.
		/// </summary>
		public string Name {
			get { return (this.TextTag != null) ? this.Model.GetFormattedText(this.TextTag.TextNo, 0, false) : m_name; }
			internal set { m_name = value; }
		}

		/// <summary>
		/// Gets the parameters. A parameter is an input to a node.
		/// </summary>
		public ReadOnlyCollection<Parameter> Parameters {
			get { return m_parameters.AsReadOnly(); }
		}

		/// <summary>
		/// Gets the parameter dictionary. Key is parameter number, and value is parameter.
		/// </summary>
		public Dictionary<long, Parameter> ParameterDictionary {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the results. A result is a calculated output from a node.
		/// </summary>
		public ReadOnlyCollection<Result> Results {
			get { return m_results.AsReadOnly(); }
		}

		/// <summary>
		/// Gets the result dictionary. Key is result number, and value is result.
		/// </summary>
		public Dictionary<long, Result> ResultDictionary {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the row results. A row result is a calculated output from this node when it is a detail node.
		/// </summary>
		public ReadOnlyCollection<Result> RowResults {
			get { return m_rowResults.AsReadOnly(); }
		}

		/// <summary>
		/// Gets the row result dictionary. Key is result number, and value is result.
		/// </summary>
		public Dictionary<long, Result> RowResultDictionary {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the child nodes.
		/// </summary>
		public ReadOnlyCollection<Node> ChildNodes {
			get { return m_childNodes.AsReadOnly(); }
		}

		/// <summary>
		/// Gets the child node dictionary. Key is node number, and value is node.
		/// </summary>
		public Dictionary<long, Node> ChildNodeDictionary {
			get;
			internal set;
		}

		#endregion
	}
}
