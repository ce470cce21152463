/*
 * Declares typed setters and getters over string settings. Every getter takes a default value, and
 * the setters return a bool. Because it extends IStringSettings, these typed calls sit beside
 * SetString and GetString.
 */
using System;
using Galbemex.Core.Text;

namespace Galbemex.Core.Configuration {
	/// <summary>General declaration of strongly types text-to-X function implementation</summary>
	public interface ISettings : IStringSettings  {
		string GetString(string name, string sDefaultVal);
		bool SetInt(string name, int val);
		int GetInt(string name, int defaultVal);
		/// <summary>
		/// The value type is given as the type parameter AType.
		/// </summary>
		bool SetCustom<AType>(string name, AType val);
		AType GetCustom<AType>(string name, AType defaultVal);
		bool SetDateTime(string name, DateTime dt);
		DateTime GetDateTime(string name, DateTime dtDefault);
		bool SetBool(string name, bool val);
		bool GetBool(string name, bool valDefault);
		/// <summary>
		/// Reads or writes the string stored under name.
		/// </summary>
		string this[string name] { get;set;}
		bool Delete(string name);
		bool Exist(string name);
	}


}
