using System;

namespace Galbemex.Core.IO {
	/// <summary>A list of known directory types on Windows XP and later</summary>
	[Flags]
	public enum GalbemexDirectoryTypes {
		/// <summary>Indicates a neutral Galbemex directory type</summary>
		None = 0x0,
		
		// when directory types are explicitly addressed the following bit-masked bits apply:

		/// <summary>Indicates a (sub)directory that is created in a Galbemex Directory, per specific Windows user, or per machine. [PREFIX: Current-Windows-User].</summary>
		PerUser = 0x1,
		/// <summary>Indicates a (sub)directory that is created in a Galbemex Directory, per application or common application. [PREFIX: All-Windows-Users-Except-The-Current-Windows-User].</summary>
		PerApplication = 0x2,
		/// <summary>Indicates a (sub)directory that is created in a Galbemex Directory, per version. [PREFIX: Current-Galbemex-Directory-Type].</summary>
		PerVersion = 0x4,
		/// <summary>Indicates a (sub)directory that is created in a Galbemex Directory, unknown to computers. [PREFIX: Current-Windows-User].</summary>
		NotPerComputer = 0x8,

		// shortcuts:

		/// <summary>Indicates a (sub)directory that is created i a Galbemex directory, created Per application. Equal to "CommonAppData". [PREFIX: All-Windows-Users-Except-The-Current-Windows-User]</summary>
		ProgramData = PerApplication,
		/// <summary>Indicates a (sub)directory that is created i a Galbemex directory, created Per application. Equal to "ProgramData". [PREFIX: All-Windows-Users-Except-The-Current-Windows-User]</summary>
		CommonAppData = PerApplication
	}
}
