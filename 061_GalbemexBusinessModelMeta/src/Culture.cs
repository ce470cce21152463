using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Galbemex.BusinessModel.Meta {
	/// <summary>
	/// The class Culture represents a language the model can display text in.
	/// </summary>
	[Serializable]
	public class Culture {
		#region Fields

		/// <summary>
		/// Parallel stores for one culture's texts: m_translations keeps order for Translations,
		/// TranslationDictionary gives lookup by text number; both start empty until translations
		/// are loaded.
		/// </summary>
		internal List<TranslationReference> m_translationReferences;
		internal List<Translation> m_translations;

		#endregion

		#region Constructors

		/// <summary>
		/// Instantiates a Culture.
		/// </summary>
		public Culture() {
			// A new culture holds no translations, so it is marked unloaded; callers set IsLoaded
			// themselves, as the setter is public.
			this.IsLoaded = false;
			m_translationReferences = new List<TranslationReference>();
			m_translations = new List<Translation>();
			// Keyed by text number, so adding a second translation with the same text number
			// through Dictionary.Add throws.
			this.TranslationDictionary = new Dictionary<long, Translation>();
		}

		/// <summary>
		/// Instantiates a Culture.
		/// </summary>
		/// <param name="cultureId">The culture ID (LCID).</param>
		public Culture(int cultureId) : this() {
			this.CultureId = cultureId;
		}

		/// <summary>
		/// Instantiates a Culture.
		/// </summary>
		/// <param name="cultureId">The culture ID (LCID).</param>
		/// <param name="parentCultureId">The parent culture ID (LCID), from which this culture should fall back on, if no translations are available.</param>
		public Culture(int cultureId, int parentCultureId) : this() {
			// ParentCultureId is the fallback language; the other constructors leave it 0.
			this.CultureId = cultureId;
			this.ParentCultureId = parentCultureId;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the culture ID (LCID). Example: 1033 = English (United States).<br/>Not that this field has nothing to do with internal DataLanguageNo, which is the line number in the datalanguage list. These must not be confused.
		/// </summary>
		public int CultureId {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the parent culture ID (LCID), from which this culture should fall back on, if no translations are available.
		/// </summary>
		public int ParentCultureId {
			get;
			internal set;
		}

		/// <summary>
		/// Gets a value indicating whether translations for this culture are loaded.
		/// </summary>
		public bool IsLoaded {
			get;
			set;
		}

		/// <summary>
		/// Gets the translation references for this culture. Basically a list of file paths in this culture.
		/// </summary>
		public ReadOnlyCollection<TranslationReference> TranslationReferences {
			// Returns a read-only wrapper over the live list, so later additions show through it.
			get { return m_translationReferences.AsReadOnly(); }
		}

		/// <summary>
		/// Gets the translations for this culture.
		/// </summary>
		public ReadOnlyCollection<Translation> Translations {
			get { return m_translations.AsReadOnly(); }
		}

		/// <summary>
		/// Gets the translation dictionary. Key is text number, and value is the translated text.
		/// </summary>
		public Dictionary<long, Translation> TranslationDictionary {
			get;
			internal set;
		}

		#endregion
	}
}
