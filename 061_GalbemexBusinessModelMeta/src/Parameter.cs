using System;
using System.Text;

namespace Galbemex.BusinessModel.Meta {
	/// <summary>
	/// The class Parameter represents an input to a node.
	/// </summary>
	[Serializable]
	public class Parameter {
		#region Fields

		internal long m_ownerJobNo;
		internal long m_parentNodeNo;
		internal long m_textNo;
		internal string m_name = "";
		internal long m_domainNo;

		#endregion

		#region Internal
#if RESHARPER
		[UsedImplicitly]
#endif

		internal Parameter() {

		}

		internal Parameter(Model model, Node parentNode, ModelDecompression modelDecompression) {
			this.Model = model;
			this.ParentNode = parentNode;
			m_ownerJobNo = (this.ParentNode.IsRoot ? this.ParentNode.m_ownerJobNo : 0);
			this.Identifier = modelDecompression.GetString();
			this.AltBigIdentifier = modelDecompression.GetString();
			this.ParameterNo = modelDecompression.GetModelNo();
			this.TextTag = model.__TmpGetTextTagFromLineNoIfAny(modelDecompression.GetModelNo());
			this.Name = modelDecompression.GetString();
			this.Domain = model.DomainDictionary[modelDecompression.GetModelNo()];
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
			get;
			internal set;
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
		/// Gets the parameter number.
		/// </summary>
		public long ParameterNo {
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
		/// Gets the domain.
		/// </summary>
		public Domain Domain {
			get;
			internal set;
		}

		#endregion
	}
}
