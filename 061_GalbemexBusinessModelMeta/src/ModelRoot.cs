namespace Galbemex.BusinessModel.Meta {

	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.IO;
	using System.Linq;

	/// <summary>
	/// The root of the meta model: every model object is reached from here by number. An empty
	/// model is built for design (contributions are added through ModelHelper or loaded with
	/// LoadContribution); the runtime model is read from the bytes the business server sends.
	/// </summary>
	[Serializable()]
	public class Model {

		internal List<Contribution> m_contributions = new List<Contribution>();
		internal List<TextTag> m_textTags = new List<TextTag>();
		internal List<Culture> m_cultures = new List<Culture>();
		internal List<GeneralCommand> m_generalCommands = new List<GeneralCommand>();
		internal List<DomainType> m_domainTypes = new List<DomainType>();
		internal List<DatabaseType> m_databaseTypes = new List<DatabaseType>();
		internal List<MacroFunction> m_macroFunctions = new List<MacroFunction>();
		internal List<FormType> m_formTypes = new List<FormType>();


		/// <summary> Design time ctor: one domain type and one database type for each number, and an empty root folder. </summary>

		public Model () {
			CultureId = System.Globalization.CultureInfo.CurrentUICulture.LCID;
			ContributionDictionary = new Dictionary<long, Contribution>();
			TextTagDictionary = new Dictionary<long, TextTag>();
			GeneralCommandDictionary = new Dictionary<long, GeneralCommand>();
			DomainTypeDictionary = new Dictionary<DomainTypeNo, DomainType>();
			DomainDictionary = new Dictionary<long, Domain>();
			FolderDictionary = new Dictionary<long, Folder>();
			DatabaseTypeDictionary = new Dictionary<DatabaseTypeNo, DatabaseType>();
			TableDictionary = new Dictionary<long, Table>();
			MacroFunctionDictionary = new Dictionary<long, MacroFunction>();
			FormTypeDictionary = new Dictionary<long, FormType>();
			RootFolder = new Folder() { Model = this };
			LastAddedContributions = new List<Contribution>();
			foreach (DomainTypeNo domainTypeNo in Enum.GetValues(typeof(DomainTypeNo))) {
				if (domainTypeNo != DomainTypeNo.None) {
					AddDomainType(new DomainType() { DomainTypeNo = domainTypeNo });
				}
			}
			foreach (DatabaseTypeNo databaseTypeNo in Enum.GetValues(typeof(DatabaseTypeNo))) {
				AddDatabaseType(new DatabaseType() { DatabaseTypeNo = databaseTypeNo });
			}
		}


		/// <summary>
		/// Runtime Decompression ctor. The stream holds, in this order: the header and the meta
		/// model version, the culture id, the text tags, the cultures with their translations,
		/// the general commands, the domain types, the folder tree, the database types with their
		/// tables, the macro functions and the form types.
		/// </summary>

		public Model (byte[] modelBytes) {
			ContributionDictionary = new Dictionary<long, Contribution>();
			TextTagDictionary = new Dictionary<long, TextTag>();
			GeneralCommandDictionary = new Dictionary<long, GeneralCommand>();
			DomainTypeDictionary = new Dictionary<DomainTypeNo, DomainType>();
			DomainDictionary = new Dictionary<long, Domain>();
			FolderDictionary = new Dictionary<long, Folder>();
			DatabaseTypeDictionary = new Dictionary<DatabaseTypeNo, DatabaseType>();
			TableDictionary = new Dictionary<long, Table>();
			MacroFunctionDictionary = new Dictionary<long, MacroFunction>();
			FormTypeDictionary = new Dictionary<long, FormType>();
			LastAddedContributions = new List<Contribution>();

			ModelDecompression modelDecompression = new ModelRuntimeDecompression(modelBytes, this);
			if (modelDecompression.GetInt32() != (int)MetaModelVersionNo.MODEL_RUNTIME_COMPRESSION_HEADER) {
				throw new ModelException("The model bytes have no model header.");
			}
			int versionNo = modelDecompression.GetInt32();
			if (versionNo < (int)MetaModelVersionNo.OldestBackwardsCompatible_RuntimeMetaModelVersionNo || versionNo > (int)MetaModelVersionNo.Latest) {
				throw new ModelException("Meta model version " + versionNo + " is not supported.");
			}
			CultureId = modelDecompression.GetInt32();

			int count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				TextTag textTag = new TextTag();
				textTag.Identifier = modelDecompression.GetString();
				textTag.TextNo = modelDecompression.GetModelNo();
				textTag.Group = modelDecompression.GetString();
				textTag.TmpTextInternalNo = modelDecompression.GetInt32();
				m_textTags.Add(textTag);
				TextTagDictionary.Add(textTag.TextNo, textTag);
			}
			count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				Culture culture = new Culture(modelDecompression.GetInt32(), modelDecompression.GetInt32());
				int translationCount = modelDecompression.GetInt32();
				for (int j = 0; j < translationCount; j++) {
					Translation translation = new Translation() { TextNo = modelDecompression.GetModelNo(), Text = modelDecompression.GetString() };
					culture.m_translations.Add(translation);
					culture.TranslationDictionary.Add(translation.TextNo, translation);
				}
				culture.IsLoaded = true;
				m_cultures.Add(culture);
			}
			count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				GeneralCommand generalCommand = new GeneralCommand(this, modelDecompression);
				m_generalCommands.Add(generalCommand);
				GeneralCommandDictionary.Add(generalCommand.GeneralCommandNo, generalCommand);
			}
			count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				DomainType domainType = new DomainType(this, modelDecompression);
				AddDomainType(domainType);
				foreach (Domain domain in domainType.Domains) {
					DomainDictionary.Add(domain.DomainNo, domain);
				}
			}
			RootFolder = new Folder(this, null, modelDecompression);
			AddFoldersToDictionary(RootFolder);
			count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				DatabaseType databaseType = new DatabaseType(this, modelDecompression);
				AddDatabaseType(databaseType);
				foreach (Table table in databaseType.Tables) {
					TableDictionary.Add(table.TableNo, table);
				}
			}
			count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				MacroFunction macroFunction = new MacroFunction(this, modelDecompression);
				m_macroFunctions.Add(macroFunction);
				MacroFunctionDictionary.Add(macroFunction.MacroFunctionNo, macroFunction);
			}
			count = modelDecompression.GetInt32();
			for (int i = 0; i < count; i++) {
				FormType formType = new FormType(this, modelDecompression);
				m_formTypes.Add(formType);
				FormTypeDictionary.Add(formType.FormTypeNo, formType);
			}
			// Relations, joins and reports may point at tables read later, so they are linked last.
			foreach (Table table in TableDictionary.Values) {
				table.Pass2(this);
			}
		}


		void AddDomainType (DomainType domainType) {
			m_domainTypes.Add(domainType);
			DomainTypeDictionary.Add(domainType.DomainTypeNo, domainType);
		}

		void AddDatabaseType (DatabaseType databaseType) {
			m_databaseTypes.Add(databaseType);
			DatabaseTypeDictionary.Add(databaseType.DatabaseTypeNo, databaseType);
		}

		void AddFoldersToDictionary (Folder folder) {
			foreach (Folder childFolder in folder.ChildFolders) {
				FolderDictionary.Add(childFolder.FolderNo, childFolder);
				AddFoldersToDictionary(childFolder);
			}
		}


		/// <summary> The helper that adds, deletes and saves model objects of this model. </summary>
		public ModelHelper ModelHelper { get { return ModelHelperCreator.Create(this); } }


		/// <summary>
		/// Adds the contribution saved by ModelHelper.SaveContribution in filePath (XML when the
		/// extension is .xml, else binary). Returns the errors found; the model is only extended
		/// when there are none.
		/// </summary>
		public ReadOnlyCollection<LoadContributionError> LoadContribution (string filePath) {
			ModelContributionDecompression modelContributionDecompression;
			if (Path.GetExtension(filePath).ToUpperInvariant() == ".XML") {
				modelContributionDecompression = new ModelContributionDecompression(this, new MemoryStream(File.ReadAllBytes(filePath)));
			} else {
				modelContributionDecompression = new ModelContributionDecompression(File.ReadAllBytes(filePath), this);
			}
			modelContributionDecompression.LoadContribution();
			return modelContributionDecompression.Errors.AsReadOnly();
		}


		internal TextTag GetTextTagIfAny (long textNo) {
			if (textNo == 0) {
				return null;
			}
			TextTag textTag;
			TextTagDictionary.TryGetValue(textNo, out textTag);
			return textTag;
		}

		/// <summary> The runtime stream refers to text tags by their internal line number. </summary>
		internal TextTag __TmpGetTextTagFromLineNoIfAny (long lineNo) {
			return (lineNo == 0) ? null : m_textTags.FirstOrDefault(textTag => textTag.TmpTextInternalNo == lineNo);
		}

		internal Domain GetDomainIfAny (long domainNo) {
			Domain domain = null;
			if (domainNo != 0) {
				DomainDictionary.TryGetValue(domainNo, out domain);
			}
			return domain;
		}

		internal Folder GetFolderIfAny (long folderNo) {
			Folder folder = null;
			if (folderNo != 0) {
				FolderDictionary.TryGetValue(folderNo, out folder);
			}
			return folder;
		}

		public Table GetTableIfAny (long tableNo) {
			Table table = null;
			if (tableNo != 0) {
				TableDictionary.TryGetValue(tableNo, out table);
			}
			return table;
		}


		/// <summary>
		/// The translation of the text in the culture, else in its parent culture, else the text
		/// tag's full name; defaultText when the text number is unknown.
		/// </summary>
		public string GetText (long textNo, int cultureId, string defaultText = null) {
			Culture culture = m_cultures.FirstOrDefault(c => c.CultureId == cultureId);
			while (culture != null) {
				Translation translation;
				if (culture.TranslationDictionary.TryGetValue(textNo, out translation)) {
					return translation.Text;
				}
				culture = (culture.ParentCultureId != 0) ? m_cultures.FirstOrDefault(c => c.CultureId == culture.ParentCultureId) : null;
			}
			TextTag textTag = GetTextTagIfAny(textNo);
			return (textTag != null) ? textTag.FullName : defaultText;
		}

		/// <summary>
		/// The text in the model's culture with the include value put in place of "@": the text of
		/// that number when includeValueIsTextNo, else the number itself; line break and access
		/// key marks are taken out.
		/// </summary>
		internal string GetFormattedText (long textNo, int includeValue, bool includeValueIsTextNo) {
			string text = GetText(textNo, CultureId, string.Empty);
			if (includeValue != TextModification.IncludeValue_None && text.Contains(TextModification.FormatItemString_Internal)) {
				string value = includeValueIsTextNo ? GetText(includeValue, CultureId, string.Empty) : includeValue.ToString(System.Globalization.CultureInfo.CurrentCulture);
				text = text.Replace(TextModification.FormatItemString_Internal, value);
			}
			return TextProcessing.ModifyText(text, Punctuation.None, TextProcessingFlags.ReturnLineBreaks);
		}


		public int CultureId { get; set; }

		public ReadOnlyCollection<Contribution> Contributions { get { return m_contributions.AsReadOnly(); } }
		public Dictionary<long, Contribution> ContributionDictionary { get; internal set; }
		public List<Contribution> LastAddedContributions { get; internal set; }

		public ReadOnlyCollection<TextTag> TextTags { get { return m_textTags.AsReadOnly(); } }
		public Dictionary<long, TextTag> TextTagDictionary { get; internal set; }

		public ReadOnlyCollection<Culture> Cultures { get { return m_cultures.AsReadOnly(); } }

		public ReadOnlyCollection<GeneralCommand> GeneralCommands { get { return m_generalCommands.AsReadOnly(); } }
		public Dictionary<long, GeneralCommand> GeneralCommandDictionary { get; internal set; }

		public ReadOnlyCollection<DomainType> DomainTypes { get { return m_domainTypes.AsReadOnly(); } }
		public Dictionary<DomainTypeNo, DomainType> DomainTypeDictionary { get; internal set; }
		public Dictionary<long, Domain> DomainDictionary { get; internal set; }

		public Folder RootFolder { get; internal set; }
		public Dictionary<long, Folder> FolderDictionary { get; internal set; }

		public ReadOnlyCollection<DatabaseType> DatabaseTypes { get { return m_databaseTypes.AsReadOnly(); } }
		public Dictionary<DatabaseTypeNo, DatabaseType> DatabaseTypeDictionary { get; internal set; }
		public Dictionary<long, Table> TableDictionary { get; internal set; }

		public ReadOnlyCollection<MacroFunction> MacroFunctions { get { return m_macroFunctions.AsReadOnly(); } }
		public Dictionary<long, MacroFunction> MacroFunctionDictionary { get; internal set; }

		public ReadOnlyCollection<FormType> FormTypes { get { return m_formTypes.AsReadOnly(); } }
		public Dictionary<long, FormType> FormTypeDictionary { get; internal set; }

	}


	/// <summary> Reads the runtime model stream through the model objects' runtime constructors. </summary>
	internal class ModelRuntimeDecompression : ModelDecompression {
		internal ModelRuntimeDecompression (byte[] bytes, Model model) : base(true, bytes, model) { }
	}

}
