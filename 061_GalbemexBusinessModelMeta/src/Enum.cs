/*
 * Enumerations for the business-model metadata: the kinds of model object, column data types,
 * metadata schema version numbers, domain types, and option sets for access, availability,
 * currency handling, layout, menus and relations. Several enums give more than one name to the
 * same number, so code that compares values treats those names as one value.
 */
using System;


namespace Galbemex.BusinessModel.Meta
{
	/// <summary>
	/// Members have no explicit numbers, so they count up from zero in declaration order (TextTag
	/// is 0, FormType is 20); inserting a member renumbers every member after it.
	/// </summary>
	public enum ModelObjectType
	{
		TextTag,
		GeneralCommand,
		Domain,
		DomainMember,
		Folder,
		Table,
		Column,
		Relation,
		Index,
		Processing,
		ProcessingNode,
		ProcessingParameter,
		ProcessingResult,
		ProcessingRowResult,
		Report,
		ReportNode,
		ReportParameter,
		ReportResult,
		ReportRowResult,
		MacroFunction,
		FormType
	}
	
	/// <summary>
	/// The explicit numbers 0 to 7 fix the stored values, so moving or inserting a member does not
	/// change what earlier data means.
	/// </summary>
	[Serializable]
	public enum DataType
	{
		Int8 = 0,
		Int16 = 1,
		Int32 = 2,
		Int64 = 3,
		Decimal = 4,
		LimitedString = 5,
		UnlimitedString = 6,
		Blob = 7,

		// The service client names the same values by the field's kind. Integer kinds travel in
		// the width they share a number with, string kinds as strings, and names that share a
		// switch keep distinct numbers.
		UInt8 = Int8,
		/// <summary>
		/// Because aliases share a number, ToString and Enum.GetName on such a value may return any
		/// of its names, so code must not rely on the name it gets back.
		/// </summary>
		Byte = Int8,
		Flag = Int8,
		DATEANDTIME = Int8,
		Word = Int16,
		Boolean = Int16,
		TableRef = Int16,
		TIME = Int16,
		Int = Int32,
		Integer = Int32,
		StandardInteger = Int32,
		INTEGER = Int32,
		Date = Int64,
		DATE = Int64,
		Dec = Decimal,
		DECIMAL = Decimal,
		StandardString = LimitedString,
		Text = LimitedString,
		LineNo = LimitedString,
		INTERNALSTRING = LimitedString,
		String = UnlimitedString,
		STRING = UnlimitedString,
		RowRef = UnlimitedString,
		Guid = UnlimitedString,
		ByteArray = Blob,
		Binary = Blob,
		BINARY = Blob,
	}

	/// <summary>
	/// Named stages are fixed to a version number, while Latest and Current follow v5; raising
	/// Latest to a new version moves Current with it.
	/// </summary>
	internal enum MetaSchemaVersionNo
	{
		v1 = 1,
		v2 = 2,
		v3 = 3,
		v4 = 4,
		v5 = 5,
		Latest = v5,
		MetaSchemaVersionNo4 = v4,
		MetaSchemaVersionNo5 = v5,
		/// <summary>
		/// BeforeCONAdded and AddedPrimaryKeyClustered are consecutive versions 3 and 4, so a check
		/// against version 4 separates the two stages.
		/// </summary>
		BeforeCONAdded = v3,
		AddedPrimaryKeyClustered = v4,
		Current = Latest,
	}

	/// <summary>
	/// These numbers do not line up with DataType: Decimal is 6 here and 4 there, so a direct cast
	/// between the two enums changes the meaning.
	/// </summary>
	[Serializable]
	public enum DomainTypeNo
	{
		None = 0,
		Value = 1,
		TextType = 2,
		ModelNo = 3,
		Flags = 4,
		Integer = 5,
		Decimal = 6,
		LimitedString = 7,
		UnlimitedString = 8,
		Blob = 9
	}

	public enum DatabaseSystem
	{
		None = 0,
		SqlServer = 1
	}
	
	[Serializable]
	public enum Access
	{
		All = 0,
		None = 1,
		Supervisor = 2,
		Manufacturer = 3
	}
	
	[Serializable]
	public enum Availability
	{
		Current = 0,
		Future = 1,
		Obsolete = 2
	}
	
	[Serializable]
	public enum CurrencyHandling
	{
		Normal = 0,
		LogisticsDomesticValue = 1,
		AccountingCurrencyValue = 2,
		AccountingDomesticValue = 3,
		EuroValue = 4,
		Currency2Value = 5
	}
	
	[Serializable]
	public enum FieldJustification
	{
		Center = 0,
		Left = 1,
		Right = 2
	}
	
	[Serializable]
	public enum Formatting
	{
		No = 0,
		RowFont = 1,
		Underline = 2
	}
	
	[Serializable]
	public enum MenuItemType
	{
		Category = 0,
		CategoryElement = 1,
		Menu = 2,
		MenuChoice = 3,
		SubMenu = 4,
		SubMenuChoice = 5,
		NestedSubMenu = 6,
		NestedSubMenuChoice = 7
	}
	
	[Serializable]
	public enum Necessity
	{
		Required = 0,
		Optional = 1,
		Pass = 2
	}
	
	[Serializable]
	public enum Recalculation
	{
		No = 0,
		Unit = 1,
		Price = 2
	}
	
	[Serializable]
	public enum ViewZero
	{
		No = 0,
		ZeroIfEmpty = 1,
		ZeroIfNotSumLine = 2
	}
	
	/// <summary>
	/// None is 0 and the twelve classes keep their own numbers 1 to 12.
	/// </summary>
	[Serializable]
	public enum OrgUnitClass
	{
		None = 0,
		OrgUnitClass01 = 1,
		OrgUnitClass02 = 2,
		OrgUnitClass03 = 3,
		OrgUnitClass04 = 4,
		OrgUnitClass05 = 5,
		OrgUnitClass06 = 6,
		OrgUnitClass07 = 7,
		OrgUnitClass08 = 8,
		OrgUnitClass09 = 9,
		OrgUnitClass10 = 10,
		OrgUnitClass11 = 11,
		OrgUnitClass12 = 12,
	}
	
	[Serializable]
	public enum MacroFunctionType
	{
		Normal = 0,
		Field = 1,
		Variable = 2,
	}

	[Serializable]
	public enum DebitCreditType
	{
		None = 0,
		Debit = 1,
		Credit = 2,
	}

	[Serializable]
	public enum DeleteRule
	{
		Independent = 0,
		Cascade = 1,
		Restrict = 2,
	}

	[Serializable]
	public enum DatabaseTypeNo
	{
		None = 0,
		Catalog = 1,
		System = 2,
		Company = 3,
	}
}
