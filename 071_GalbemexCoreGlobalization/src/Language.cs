using System;
using System.Collections;

namespace Galbemex.Core.Globalization
{
	/// <summary>
	/// Class with handling for translation text for a language.
	/// </summary>
	class Language
	{
        #region variables
        private Hashtable m_languageStrings = new Hashtable();
        private Hashtable m_shortLanguageStrings = new Hashtable();
        #endregion

        #region constructors

        /// <summary>
        /// Default ctor.
        /// </summary>
        public Language() 
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Gets the number of strings in the langauge
        /// </summary>
        /// <returns></returns>
        public int GetNumStrings()
        {
            return m_languageStrings.Count; 
        }

        /// <summary>
        /// Adds a language langauge strings
        /// </summary>
        /// <param name="table"></param>
        public void Add(Hashtable table)
        {
            foreach (DictionaryEntry de in table)
            {
                // Keys and values are converted with ToString, so a null value throws.
                Add(de.Key.ToString(), de.Value.ToString());
            }
        }

        /// <summary>
        /// Adds a text with an empty short text
        /// </summary>
        public void Add(string id, string text)
        {
            Add(id, text, "");
        }

        /// <summary>
        /// Adds a text and its short text
        /// </summary>
        public void Add(string id, string text, string shortText)
        {
                // Ids are stored in lower case, so lookups ignore case; a null id throws.
                id = id.ToLower();
                // A repeated id overwrites the earlier one, which is what lets later layer files
                // override earlier ones.
                m_languageStrings[id] = text;
                m_shortLanguageStrings[id] = shortText;
        }

        /// <summary>
        /// Removes all texts
        /// </summary>
        public void Clear()
        {
            m_languageStrings.Clear();
            m_shortLanguageStrings.Clear();
        }

        /// <summary>
        /// Gets the text with a certain id
        /// </summary>
        public string Get(string id)
        {
            // Returns null when the id is missing; GetText then falls back to the id itself.
            return (string)m_languageStrings[id.ToLower()];
        }

        /// <summary>
        /// Gets the short text with a certain id
        /// </summary>
        public string GetShort(string id)
        {
            return (string)m_shortLanguageStrings[id.ToLower()];
        }

        #endregion



        /// <summary>
        /// Gets all the language strings in a hashtable
        /// string id : string value
        /// </summary>
        public Hashtable GetLangaugeStrings()
        {
            return m_languageStrings;
        }

    }
}
