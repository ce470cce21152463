using System;

namespace Galbemex.BusinessModel.Meta {
	/// <summary>
	/// The class TranslationReference represents a reference to a translation file with translated text.
	/// </summary>
	[Serializable]
	public class TranslationReference {
		#region Fields

		/// <summary>
		/// The culture the translation file is contained in.
		/// </summary>
		public readonly Culture Culture;

		#endregion

		#region Internal

		internal TranslationReference(Culture culture) {
			this.Culture = culture;
		}

		internal TranslationReference(Culture culture, string translationFilePath) : this(culture) {
			this.TranslationFilePath = translationFilePath;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the file path.
		/// </summary>
		public string TranslationFilePath {
			get;
			internal set;
		}

		#endregion
	}

	/// <summary>
	/// The class Translation represents a text translated to a particular culture.
	/// </summary>
	[Serializable]
	public class Translation {
		#region Internal
#if RESHARPER
		[UsedImplicitly]
#endif
		internal Translation(){
			
		}
		#endregion
		#region Properties

		/// <summary>
		/// Gets the text number.
		/// </summary>
		public long TextNo {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the (translated) text.
		/// </summary>
		public string Text {
			get;
			internal set;
		}

		#endregion
	}
}
