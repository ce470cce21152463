using System;

namespace Galbemex.BusinessModel.Meta {
	/// <summary>
	/// The class TextTag represents a text with the given group and identifier.
	/// </summary>
	[Serializable]
	public class TextTag {
		#region Internal
#if RESHARPER
		[UsedImplicitly]
#endif

		internal TextTag() {

		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the identifier. For instance "Action.Title".
		/// </summary>
		public string Identifier {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the text number.
		/// </summary>
		public long TextNo {
			get;
			internal set;
		}

		internal int TmpTextInternalNo {
			get;
			set;
		}

		/// <summary>
		/// Gets the group (if any). For instance "Action" for the text tag "Action.Title".
		/// </summary>
		public string Group {
			get;
			internal set;
		}

		/// <summary>
		/// Gets the full name i.e. <see cref="Group"/> + "." + <see cref="Identifier"/>.
		/// </summary>
		public string FullName {
			get { return string.IsNullOrEmpty(this.Group) ? this.Identifier : this.Group + "." + this.Identifier; }
		}

		#endregion
	}
}
