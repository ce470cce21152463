using System;
using System.Text;

namespace Galbemex.BusinessModel.Meta {
	/// <summary>
	/// The class MacroFunction represents a macro function.
	/// </summary>
	[Serializable]
	public class MacroFunction {
		#region Fields

		internal long m_textNo;
		internal string m_name = "";
		internal long m_tableNo;

		#endregion

		#region Internal
#if RESHARPER
		[UsedImplicitly]
#endif

		internal MacroFunction() {

		}

		internal MacroFunction(Model model, ModelDecompression modelDecompression) {
			this.Model = model;
			this.Identifier = modelDecompression.GetString();
			this.AltBigIdentifier = modelDecompression.GetString();
			this.MacroFunctionNo = modelDecompression.GetModelNo();
			this.TextTag = model.__TmpGetTextTagFromLineNoIfAny(modelDecompression.GetModelNo());
			this.Name = modelDecompression.GetString();
			this.MacroFunctionType = (MacroFunctionType)modelDecompression.GetInt32();
			this.Table = model.GetTableIfAny(modelDecompression.GetModelNo());
			this.Visible = modelDecompression.GetBoolean();
		}

		#endregion

		#region Properties

		internal Model Model {
			get;
			set;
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
		/// Gets the macro function number.
		/// </summary>
		public long MacroFunctionNo {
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
		/// Gets the macro function type.
		/// </summary>
		public MacroFunctionType MacroFunctionType {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the table.
		/// </summary>
		public Table Table {
			get;
			internal set;
		}

		/// <summary>
		/// Gets a value indicating whether this macro function is visible.
		/// </summary>
		public bool Visible {
			get;
			internal set;
		}

		#endregion
	}
}
