/*
 * Rebuilds part of a business meta model at runtime from a sequential ModelDecompression stream: a
 * tree of row-result controls, services with their operations, miscellaneous functions, and the
 * enumerations that stored integers are cast to. Each runtime constructor reads its values in a
 * fixed order, so its read sequence must match the stream layout exactly. In the control tree,
 * AddRowResultControlsToDictionary fills each node's child dictionary and one flat dictionary. The
 * lookups used by CoreOrRuntime_BuildCrossReferences read those dictionaries, so they must be
 * filled first. Display names are fetched by text tag and culture, then passed through
 * TextModification.ModifyText.
 */
namespace Galbemex.BusinessModel.Meta {

	using System;
	using System.Collections.Generic;


	/// <summary>
	/// Represents a set row results as rendered in a grid or a table where every row
	/// has the same number of columns and hence is aligned.
	/// Controls may span a number of rows and columns.
	/// Rows in a table may be locked to a certain number of rows.
	/// Rows or cells may be repeated as defined by the row- or column result.
	/// Controls may be linked to model element(s) (e.g. table, nodes, columns)
	/// from whence content data are read or related.
	/// Controls may be active to respond to user actions (e.g. record selection) and may
	/// affect the context in which other parts of the meta model are accessed.
	/// </summary>

	[Serializable()]
	public class RowResultControl : Control {

		/// <summary>
		/// Null only for the root control, which is what IsRoot tests.
		/// </summary>
		RowResultControl m_parentRowResultControl;
		/// <summary>
		/// Kept in step with the parent reference by the ParentRowResultControl setter; 0 when
		/// there is no parent.
		/// </summary>
		internal long m_parentRowResultControlNo;

		/// <summary>
		/// Stored control numbers, where 0 means none; CoreOrRuntime_BuildCrossReferences turns
		/// them into the matching reference properties.
		/// </summary>
		internal long m_spanToRow_RowResultControlNo;
		internal long m_locateInColumn_RowResultControlNo;
		internal long m_spanToColumn_RowResultControlNo;

		internal long m_bindToRowResultNo;

		internal List<RowResultControl> m_childRowResultControls;
		/// <summary>
		/// Resolved only among this control's direct children, not the whole tree.
		/// </summary>
		internal long m_activeRowResultControlNo;


		/// <summary> Persisted Compression ctor </summary>

		internal RowResultControl () {
			// Allocated here so the list and dictionary are never null, even for a persisted
			// instance.
			m_childRowResultControls = new List<RowResultControl>();
			ChildRowResultControlDictionary = new Dictionary<long, RowResultControl>(); // not Compression
		}


		/// <summary> Runtime Decompression ctor </summary>

		internal RowResultControl (Model model, RowResultControl parentRowResultControl, long ownerJobNo, Job job, ModelDecompression modelDecompression) :base(model, ownerJobNo) {

			// For the root, the stream holds no control fields, so only the child count below is
			// read.
			if (parentRowResultControl != null) {
				// Set before reading so IsRoot is already false and m_parentRowResultControlNo
				// already holds the parent's number.
				ParentRowResultControl = parentRowResultControl;
				Initialize_Id(modelDecompression); // Model is set

				RowResultControlNo = modelDecompression.GetModelNo();

				Initialize_ControlTypeEtc(modelDecompression);

				// These four numbers are read in stream order; reordering the assignments would
				// swap which control each one refers to.
				m_spanToRow_RowResultControlNo = modelDecompression.GetModelNo();
				m_locateInColumn_RowResultControlNo = modelDecompression.GetModelNo();
				m_spanToColumn_RowResultControlNo = modelDecompression.GetModelNo();
				m_activeRowResultControlNo = modelDecompression.GetModelNo();

				Initialize_BindNode(modelDecompression);
				m_bindToRowResultNo = modelDecompression.GetModelNo();
				Initialize_BindRelationPathEtc(modelDecompression);
			}

			m_childRowResultControls = new List<RowResultControl>();

			// Children are stored depth first: each nested constructor consumes its child's whole
			// subtree before the next sibling's data is read.
			int childCount = modelDecompression.GetInt32();
			for (int childIndex = 0; childIndex < childCount; ++childIndex) {
				// Only the root passes its owner job number on, so its direct children get it and
				// deeper descendants get 0.
				m_childRowResultControls.Add(new RowResultControl(this.Model, this, this.IsRoot ? m_ownerJobNo : 0, job, modelDecompression));
			}

			// Left empty here; AddRowResultControlsToDictionary fills it later.
			ChildRowResultControlDictionary = new Dictionary<long, RowResultControl>(); // not Decompression
		}


		/// <summary>
		/// Number 0 means no reference and returns null without searching.
		/// </summary>
		internal RowResultControl GetRowResultControlIfAny (long rowResultControlNo, bool recursivelyDownward) {

			// Usage
			// - DataSrv.RowLayoutItem : ActiveRowResultControlNo, SpanToRowRowResultControlNo, SpanToColumnRowResultControlNo

			if (rowResultControlNo == 0) {
				return null;
			}
			return GetRowResultControlIfAny_Kernel(rowResultControlNo, recursivelyDownward);
		}


		/// <summary>
		/// Checks this node's own child dictionary first, then searches each child subtree depth
		/// first in list order and returns the first match. An empty dictionary finds nothing, so
		/// the dictionaries must be filled beforehand.
		/// </summary>
		RowResultControl GetRowResultControlIfAny_Kernel (long rowResultControlNo, bool recursivelyDownward) {
			RowResultControl ownChildRowResultControl = null;
			if (ChildRowResultControlDictionary.TryGetValue(rowResultControlNo, out ownChildRowResultControl)) {
				return ownChildRowResultControl;
			}
			if (recursivelyDownward) {
				foreach (RowResultControl childRowResultControl in m_childRowResultControls) {
					ownChildRowResultControl = childRowResultControl.GetRowResultControlIfAny_Kernel(rowResultControlNo, recursivelyDownward);
					if (ownChildRowResultControl != null) {
						return ownChildRowResultControl;
					}
				}
			}
			return null;
		}


		/// <summary>
		/// Adds the number of descendants, not counting this node itself. For example, a root with
		/// two children that each have one child adds 2 + 1 + 1 = 4.
		/// </summary>
		internal void CountRowResultControls (ref int rowResultControlCount) {
			rowResultControlCount += m_childRowResultControls.Count;
			foreach (RowResultControl childRowResultControl in m_childRowResultControls) {
				childRowResultControl.CountRowResultControls(ref rowResultControlCount);
			}
		}


		internal void AddRowResultControlsToDictionary (Dictionary<long, RowResultControl> rowResultControlDictionary) {
			// Replaces any earlier child dictionary. Dictionary.Add throws on a duplicate key, so
			// each RowResultControlNo must be unique across the whole tree, not just among
			// siblings. The root's own number is never added.
			ChildRowResultControlDictionary = new Dictionary<long, RowResultControl>(m_childRowResultControls.Count);
			foreach (RowResultControl childRowResultControl in m_childRowResultControls) {
				ChildRowResultControlDictionary.Add(childRowResultControl.RowResultControlNo, childRowResultControl);
				rowResultControlDictionary.Add(childRowResultControl.RowResultControlNo, childRowResultControl);
				childRowResultControl.AddRowResultControlsToDictionary(rowResultControlDictionary);
			}
		}


		internal override void CoreOrRuntime_BuildCrossReferences (Job job) {
			base.CoreOrRuntime_BuildCrossReferences(job);

			// Span and column targets may be anywhere in the tree, so they are searched
			// recursively from the job's root control.
			SpanToRow_RowResultControl = job.RootRowResultControl.GetRowResultControlIfAny(m_spanToRow_RowResultControlNo, true);
			LocateInColumn_RowResultControl = job.RootRowResultControl.GetRowResultControlIfAny(m_locateInColumn_RowResultControlNo, true);
			SpanToColumn_RowResultControl = job.RootRowResultControl.GetRowResultControlIfAny(m_spanToColumn_RowResultControlNo, true);

			// Passing false limits the search to this node's direct children.
			ActiveRowResultControl = GetRowResultControlIfAny(m_activeRowResultControlNo, false);

			// BindToColumn built in BuildColumnCrossReferencesIfAny

			BindToRowResult = job.RootNode.GetRowResultIfAny(m_bindToRowResultNo);
			if (m_bindToDomainMemberNo != 0) {
				// Domain precedence: an explicit domain number first, then the bound row result's
				// domain, then the bound column's domain, otherwise null.
				Domain domain = (m_bindToDomainNo != 0) ? Model.GetDomainIfAny(m_bindToDomainNo) : (BindToRowResult != null) ? BindToRowResult.Domain : ((BindToColumn != null) ? BindToColumn.Domain : null);
				Build_BindToDomainMember(domain);
			}

			// Each parent resolves its own references before its children do.
			foreach (RowResultControl childRowResultControl in m_childRowResultControls) {
				childRowResultControl.CoreOrRuntime_BuildCrossReferences(job);
			}
		}


		/// <summary>
		/// A null parent resets the stored parent number to 0.
		/// </summary>
		public RowResultControl ParentRowResultControl { get { return m_parentRowResultControl; } internal set { m_parentRowResultControl = value; m_parentRowResultControlNo = (value != null) ? value.RowResultControlNo : 0; } }
		public override bool IsRoot { get { return m_parentRowResultControl == null; } }

		public long RowResultControlNo { get; internal set; }

		public RowResultControl SpanToRow_RowResultControl { get; internal set; }
		public RowResultControl LocateInColumn_RowResultControl { get; internal set; }
		public RowResultControl SpanToColumn_RowResultControl { get; internal set; }

		public Result BindToRowResult { get; internal set; } // Represents the row that the control reads expression value from

		/// <summary>
		/// Read-only wrapper over the live child list.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<RowResultControl> ChildRowResultControls { get { return m_childRowResultControls.AsReadOnly(); } }

		public Dictionary<long, RowResultControl> ChildRowResultControlDictionary { get; internal set; }

		public RowResultControl ActiveRowResultControl { get; internal set; }

	}


	/// <summary> Business Model developer defined text. Unique and permanent. </summary>

	[Serializable()]
	public class MiscellaneousFunction {

		internal long m_textNo;


		/// <summary> Persisted Compression ctor </summary>

		internal MiscellaneousFunction () {}


		/// <summary> Runtime Decompression ctor </summary>

		internal MiscellaneousFunction (Model model, ModelDecompression modelDecompression) :this() {
			// Assigned first because the text tag lookup below goes through Model.
			Model = model;

			Identifier = modelDecompression.GetString();
			MiscellaneousFunctionNo = modelDecompression.GetModelNo();
			// The text tag is resolved during reading and may be null; GetName then returns an
			// empty string.
			TextTag = Model.GetTextTagIfAny(modelDecompression.GetModelNo());

			AccessStoredReverse = modelDecompression.GetBoolean();
			ExecutionAccess = (Access)modelDecompression.GetInt32();
			CloudExecutionAccess = (CloudAccess)modelDecompression.GetInt32();
			Availability = (Availability)modelDecompression.GetInt32();
			// Read last in this layout; the Service and ServiceOperation layouts have no module
			// flags.
			RequiredModuleFlags = modelDecompression.GetInt32();
		}


		internal void CoreOrRuntime_BuildCrossReferences () {
		}


		internal Model Model { get; set; } // Owner Model

		public string Identifier { get; internal set; }
		public long MiscellaneousFunctionNo { get; internal set; }
		public TextTag TextTag { get; internal set; }

		public string Name { get { return GetName(TextModification.TextModification_Default); } }
		/// <summary>
		/// Uses the owning model's culture.
		/// </summary>
		public string GetName (TextModification textModification = null) {
			return GetName(Model.CultureId, textModification);
		}
		public string GetName (int cultureId, TextModification textModification = null) {
			// With no text tag, an empty string is returned without consulting the model.
			if (TextTag == null) {
				return string.Empty;
			}
			string name = Model.GetText(TextTag.TextNo, cultureId, null);
			// A null modification returns the raw text; the Name property instead passes the
			// shared default, which strips or converts the markers.
			if (textModification != null) {
				name = textModification.ModifyText(name);
			}
			return name;
		}

		public bool AccessStoredReverse { get; internal set; }
		public Access ExecutionAccess { get; internal set; }
		public CloudAccess CloudExecutionAccess { get; internal set; } // Access modifier.
		public Availability Availability { get; internal set; }
		public int RequiredModuleFlags { get; internal set; }

	}


	/// <summary> Business Model developer defined text. Unique and permanent. </summary>

	[Serializable()]
	public class ServiceOperation {

		internal long m_serviceNo;
		internal long m_textNo;


		/// <summary> Persisted Compression ctor </summary>

		internal ServiceOperation () { } // do not allocate anything which should be in decompression


		/// <summary> Runtime Decompression ctor </summary>

		internal ServiceOperation (Service service, ModelDecompression modelDecompression) :this() {
			// m_serviceNo is not stored with ServiceOperation, because it is stored with Service
			// m_textNo is broken out into TextTag

			Model model = service.Model;

			// Set before anything else, because name lookups go through Service.Model.
			Service = service;
			Identifier = modelDecompression.GetString();
			OperationNo = modelDecompression.GetModelNo();
			TextTag = model.GetTextTagIfAny(modelDecompression.GetModelNo());
			AccessStoredReverse = modelDecompression.GetBoolean();
			ExecutionAccess = (Access)modelDecompression.GetInt32();
			CloudExecutionAccess = (CloudAccess)modelDecompression.GetInt32();
			Availability = (Availability)modelDecompression.GetInt32();
		}


		internal void CoreOrRuntime_BuildCrossReferences () {
		}


		public Service Service { get; internal set; } // Owner Service

		public string Identifier { get; internal set; }
		public long OperationNo { get; internal set; }
		public TextTag TextTag { get; internal set; }

		public string Name { get { return GetName(TextModification.TextModification_Default); } }
		public string GetName (TextModification textModification = null) {
			return GetName(Service.Model.CultureId, textModification);
		}
		public string GetName (int cultureId, TextModification textModification = null) {
			if (TextTag == null) {
				return string.Empty;
			}
			string name = Service.Model.GetText(TextTag.TextNo, cultureId, null);
			if (textModification != null) {
				name = textModification.ModifyText(name);
			}
			return name;
		}

		public bool AccessStoredReverse { get; internal set; }
		public Access ExecutionAccess { get; internal set; }
		public CloudAccess CloudExecutionAccess { get; internal set; } // Access modifier.
		public Availability Availability { get; internal set; }

	}


	/// <summary> Business Model developer defined text. Unique and permanent. </summary>

	[Serializable()]
	public class Service {

		internal long m_textNo;
		internal List<ServiceOperation> m_operations;


		/// <summary> Persisted Compression ctor </summary>

		internal Service () {
			// Allocated here so the runtime constructor, which chains to this one, can add
			// operations straight away.
			m_operations = new List<ServiceOperation>();

			// not Compression
			OperationDictionary = new Dictionary<long, ServiceOperation>();
		}


		/// <summary> Runtime Decompression ctor </summary>

		internal Service (Model model, ModelDecompression modelDecompression) :this() {
			// m_textNo is broken out into TextTag

			Model = model;

			Identifier = modelDecompression.GetString();
			ServiceNo = modelDecompression.GetModelNo();
			TextTag = Model.GetTextTagIfAny(modelDecompression.GetModelNo());
			AccessStoredReverse = modelDecompression.GetBoolean();
			ExecutionAccess = (Access)modelDecompression.GetInt32();
			CloudExecutionAccess = (CloudAccess)modelDecompression.GetInt32();
			Availability = (Availability)modelDecompression.GetInt32();
			// Operations come right after the service's own fields in the stream, each consuming
			// its own fields in turn.
			int operationCount = modelDecompression.GetInt32();
			for (int operationIndex = 0; operationIndex < operationCount; ++operationIndex) {
				m_operations.Add(new ServiceOperation(this, modelDecompression));
			}
		}


		internal void CoreOrRuntime_BuildCrossReferences () {
			// cross build Operations
			foreach (ServiceOperation serviceOperation in Operations) {
				serviceOperation.CoreOrRuntime_BuildCrossReferences();
			}
		}


		internal ServiceOperation GetOperationIfAny (long operationNo) {
			// Only OperationDictionary is searched, not m_operations, so a number absent from the
			// dictionary returns null even when a matching operation is in the list.
			if (operationNo == 0) {
				return null;
			}
			ServiceOperation serviceOperation = null;
			OperationDictionary.TryGetValue(operationNo, out serviceOperation);
			return serviceOperation;
		}


		internal Model Model { get; set; } // Owner Model

		public string Identifier { get; internal set; }
		public long ServiceNo { get; internal set; }
		public TextTag TextTag { get; internal set; }

		public string Name { get { return GetName(TextModification.TextModification_Default); } }
		public string GetName (TextModification textModification = null) {
			return GetName(Model.CultureId, textModification);
		}
		public string GetName (int cultureId, TextModification textModification = null) {
			if (TextTag == null) {
				return string.Empty;
			}
			string name = Model.GetText(TextTag.TextNo, cultureId, null);
			if (textModification != null) {
				name = textModification.ModifyText(name);
			}
			return name;
		}

		public bool AccessStoredReverse { get; internal set; }
		public Access ExecutionAccess { get; internal set; }
		public CloudAccess CloudExecutionAccess { get; internal set; } // Access modifier.
		public Availability Availability { get; internal set; }

		public System.Collections.ObjectModel.ReadOnlyCollection<ServiceOperation> Operations { get { return m_operations.AsReadOnly(); } }

		public Dictionary<long, ServiceOperation> OperationDictionary { get; internal set; }

	}


	[Serializable()]
	public class TextModification {

		public bool OptionalHyphen;
		public string OptionalHyphenString = OptionalHyphenString_Internal;
		public const string OptionalHyphenString_Internal = "^";

		/// <summary>
		/// On by default, unlike the other flags, and its default replacement differs from the
		/// marker, so by default every marker becomes a newline.
		/// </summary>
		public bool ManualLineBreak = true; // login page
		public string ManualLineBreakString = "\n";
		public const string ManualLineBreakString_Internal = "|";

		public bool AccessKey;
		public string AccessKeyString = AccessKeyString_Internal;
		public const string AccessKeyString_Internal = "&";

		public bool AmpersandSubstitute;
		public string AmpersandSubstituteString = AmpersandSubstituteString_Internal;
		public const string AmpersandSubstituteString_Internal = "{Ampersand}"; // Not in Model

		public const string FormatItemString_Internal = "@"; // Not in Model
		public const int IncludeValue_None = -1;
		/// <summary>
		/// Shared instance used by every Name property in this file.
		/// </summary>
		internal static TextModification TextModification_Default = new TextModification();


		public TextModification () { }


		/// <summary>
		/// Markers are handled in a fixed order: hyphen, line break, access key, then ampersand
		/// placeholder. With default settings, "Save^|&amp;File{Ampersand}" loses the ^, gets a
		/// newline for the |, loses the &amp;, and ends with a literal &amp;, giving
		/// "Save\nFile&amp;".
		/// </summary>
		public string ModifyText (string text) {
			if (string.IsNullOrEmpty(text)) {
				return string.Empty;
			}
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(text);
			if (OptionalHyphen) {
				// Skipped when the configured string equals the marker, since replacing the marker
				// with itself would change nothing.
				if (OptionalHyphenString != OptionalHyphenString_Internal) {
					stringBuilder.Replace(OptionalHyphenString_Internal, OptionalHyphenString);
				}
			} else {
				stringBuilder.Replace(OptionalHyphenString_Internal, string.Empty);
			}
			if (ManualLineBreak) {
				if (ManualLineBreakString != ManualLineBreakString_Internal) {
					stringBuilder.Replace(ManualLineBreakString_Internal, ManualLineBreakString);
				}
			} else {
				stringBuilder.Replace(ManualLineBreakString_Internal, string.Empty);
			}
			if (AccessKey) {
				if (AccessKeyString != AccessKeyString_Internal) {
					stringBuilder.Replace(AccessKeyString_Internal, AccessKeyString);
				}
			} else {
				stringBuilder.Replace(AccessKeyString_Internal, string.Empty);
			}
			if (AmpersandSubstitute) {
				if (AmpersandSubstituteString != AmpersandSubstituteString_Internal) {
					stringBuilder.Replace(AmpersandSubstituteString_Internal, AmpersandSubstituteString);
				}
			} else {
				// When disabled, the placeholder becomes a plain ampersand. This runs after the
				// access-key step, so that ampersand is not stripped again.
				stringBuilder.Replace(AmpersandSubstituteString_Internal, AccessKeyString_Internal);
			}
			return stringBuilder.ToString();
		}

	}


	[Serializable()]
	public enum BoxAlignment {
		Default,
		Start,
		Center,
		End,
		Stretch,
	}


	[Serializable()]
	public enum BoxSpacing {
		Default,
		Unspaced,
		Spaced,
	}


	[Serializable()]
	public enum BoxType {
		Default,
		Inline,
		Block,
	}


	[Serializable()]
	public enum CloudAccess {
		/// <summary>
		/// With Default at -1, All becomes 0, None 1, Supervisor 2 and Manufacturer 3.
		/// </summary>
		Default = -1,
		All,
		None,
		Supervisor,
		Manufacturer,
	}


	[Serializable()]
	public enum ColumnFormulaArithmeticOperator {
		/// <summary>
		/// Values run from Add = 10 to BitExclusiveOr = 18.
		/// </summary>
		Add = 10,
		Subtract,
		Multiply,
		Divide,
		Modulo,
		Power,
		BitAnd,
		BitOr,
		BitExclusiveOr,
	}


	[Serializable()]
	public enum ColumnFormulaComparisonOperator {
		EqualTo = 0,
		NotEqualTo,
		GreaterThan,
		GreaterThanOrEqualTo,
		LessThan,
		LessThanOrEqualTo,
		/// <summary>
		/// Explicit values make the numeric order differ from declaration order: Like is 10 and
		/// NotLike 11, while IsOn is 8 and IsOff 9; 6 and 7 are unused, and IsNull through NotIn
		/// run from 12 to 17.
		/// </summary>
		Like = 10,
		NotLike,
		IsOn = 8,
		IsOff,
		IsNull = 12,
		IsNotNull,
		Between,
		NotBetween,
		In,
		NotIn,
	}


	[Serializable()]
	public enum ColumnFormulaExpressionType {
		Column = 0,
		Constant,
		If,
	}


	[Serializable()]
	public enum ColumnFormulaPartType {
		TopLevelExpression = 0,
		AppendCondition,
		LeftExpression,
		RightExpression,
		FromExpression,
		ToExpression,
		NewAlternativeExpression,
		ContinueAlternativeExpression,
		ThenExpression,
		ElseExpression,
	}


	[Serializable()]
	public enum ColumnFormulaUnaryOperator {
		None = 0,
		Minus,
		Percent,
		ConversionFactorToEuro,
		OneIfZero,
	}


	[Serializable()]
	public enum ControlType {
		Default = 0,
		Tab,
		TabPage,
		Section,
		GroupBox,
		Box,

		/// <summary>
		/// Table through CollapsibleTable take 12 to 16, while Grid and GridColumn take 6 and 7; 11
		/// is unused.
		/// </summary>
		Table = 12,
		ColumnHeader,
		RowHeader,
		RowBlock,
		CollapsibleTable,

		Grid = 6,
		GridColumn,

		Label = 8,
		RadioButton = 9,
		Checkbox = 10,
	}


	[Serializable()]
	public enum LookupItemAsInitialValue {
		None = 0,
		First,
		Last,
	}


	/// <summary>
	/// Declared without an access modifier or the Serializable attribute, so it is internal to the
	/// assembly.
	/// </summary>
	enum MetaModelVersionNo { // MetaModelVersionNo are tied together with major- and revision no of the expected <productMetaRootPath>/meta/<metaModelMetaRootPath>/webarchive
		Unspecified = 0,
		ModelContributionCompressionVersionNo_1 = 1,
		ModelContributionCompressionVersionNo_2 = 2,
		ModelContributionCompressionVersionNo_3 = 3,
		ModelContributionCompressionVersionNo_4 = 4,
		ModelContributionCompressionVersionNo_5 = 5,
		ModelContributionCompressionVersionNo_6 = 6,

		MODEL_RUNTIME_COMPRESSION_HEADER = 0x12345678,

		v35 = 35,
		v36 = 36,
		v37 = 37,
		v38 = 38,
		v39 = 39,				// >= 17.8.0 - Dataset column display and runtime value, ResultCurrencyRound, Domain.Capability, CaptionFlags, DetailDefaultValue, IndicatorRule, DetailIsHidden, DetailRangeValue, ColumnCount, ApplyLabelBuilder from DetailRowBlockColumn
		v40 = 40,				// >= 18.1.0 - Textless TextTags, TextTag.LockInterval, Column.Restoration, Control property as in .cs+.xaml
		v41 = 41,				// >= 18.3.0 - ClientAdaptable TextTag moved into Text

		/// <summary>
		/// Shares its value with v39, as Latest does with v41, so converting those numbers back to
		/// a name may yield either alias.
		/// </summary>
		OldestBackwardsCompatible_RuntimeMetaModelVersionNo = 39, // >= 17.8.0 >= BCAppVersion.v17_4b. seems easy to introduce a new metaModel version. see ProcessModelStatement.
		Latest = 41,
	}


	[Serializable()]
	public enum PrimaryKeyAssignment {
		/// <summary>
		/// Normal is 0, Incremental 1 and Identity 2.
		/// </summary>
		Normal = 0,
		Incremental,
		Identity,
	}


}
