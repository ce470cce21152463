using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace Galbemex.BusinessModel.Meta {
	/// <summary>
	/// The class FormType represents a Galbemex.Diana form type.
	/// </summary>
	[Serializable]
	public class FormType {
		#region Fields

		internal long m_textNo;
		internal string m_name = "";
		internal List<long> m_macroFunctionNos = new List<long>();
		internal List<MacroFunction> m_macroFunctions;

		#endregion

		#region Internal
#if RESHARPER
		[UsedImplicitly]
#endif

		internal FormType() {
			m_macroFunctions = new List<MacroFunction>();
			this.MacroFunctionDictionary = new Dictionary<long, MacroFunction>();
		}

		internal FormType(Model model, ModelDecompression modelDecompression) : this() {
			this.Model = model;
			this.Identifier = modelDecompression.GetString();
			this.AltBigIdentifier = modelDecompression.GetString();
			this.FormTypeNo = modelDecompression.GetModelNo();
			this.TextTag = model.__TmpGetTextTagFromLineNoIfAny(modelDecompression.GetModelNo());
			this.Name = modelDecompression.GetString();
			int count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				MacroFunction macroFunction = model.MacroFunctionDictionary[modelDecompression.GetModelNo()];
				m_macroFunctions.Add(macroFunction);
				this.MacroFunctionDictionary.Add(macroFunction.MacroFunctionNo, macroFunction);
			}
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
		/// Gets the form type number.
		/// </summary>
		public long FormTypeNo {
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
		/// Gets a value indicating whether this form type is used on reports (forms printout type).
		/// </summary>
		public bool UsedOnReports {
			get;
			internal set;
		}

		/// <summary>
		/// Gets macro functions available in this form type.
		/// </summary>
		public ReadOnlyCollection<MacroFunction> MacroFunctions {
			get { return m_macroFunctions.AsReadOnly(); }
		}

		/// <summary>
		/// Gets the macro function dictionary. Key is macro function number, and value is macro function.
		/// </summary>
		public Dictionary<long, MacroFunction> MacroFunctionDictionary {
			get;
			internal set;
		}

		#endregion
	}
}
