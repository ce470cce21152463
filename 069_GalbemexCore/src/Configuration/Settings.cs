/*
 * Deriving classes supply only GetString, SetString and Names, and every other member goes through
 * those three. A null from GetString means the entry is absent. Typed setters turn the value into
 * a string with Converter and store it; typed getters hand the stored string and the default to
 * Converter.
 */
using System;
using Galbemex.Core.Text;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// Named string settings with typed access: each typed getter and setter converts through
    /// the string value of the entry.
    /// </summary>
    public abstract class Settings : ISettings
    {
        public abstract string GetString(string name);

        public abstract bool SetString(string name, string value);

        public abstract string[] Names { get; }

        /// <summary>Deletes an entry by setting it to null.</summary>
        public virtual bool Delete(string name)
        {
            // Deletion works only if the deriving SetString treats null as removal; Exist then
            // reports false because GetString gives null.
            return SetString(name, null);
        }

        public virtual bool Exist(string name)
        {
            return GetString(name) != null;
        }

        public string this[string name]
        {
            get { return GetString(name); }
            // The indexer's setter drops SetString's bool result, so a failed write cannot be seen
            // here.
            set { SetString(name, value); }
        }

        /// <summary>
        /// Differs from the abstract GetString only by passing a default for Converter to use.
        /// </summary>
        public string GetString(string name, string sDefaultVal)
        {
            return Converter.AsString(GetString(name), sDefaultVal);
        }

        public bool SetInt(string name, int val)
        {
            return SetString(name, Converter.AsString(val));
        }

        public int GetInt(string name, int defaultVal)
        {
            return Converter.AsInt(GetString(name), defaultVal);
        }

        public bool SetCustom<AType>(string name, AType val)
        {
            return SetString(name, Converter.AsString<AType>(val));
        }

        public AType GetCustom<AType>(string name, AType defaultVal)
        {
            return Converter.As<AType>(GetString(name), defaultVal);
        }

        public bool SetDateTime(string name, DateTime dt)
        {
            return SetString(name, Converter.AsString(dt));
        }

        public DateTime GetDateTime(string name, DateTime dtDefault)
        {
            return Converter.AsDateTime(GetString(name), dtDefault);
        }

        public bool SetBool(string name, bool val)
        {
            return SetString(name, Converter.AsString(val));
        }

        public bool GetBool(string name, bool valDefault)
        {
            return Converter.AsBool(GetString(name), valDefault);
        }
    }
}
