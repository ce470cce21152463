/*
 * Serializes business-model metadata objects in one of two formats. The first is a positional
 * binary stream built from the Add* primitives inherited from Compression; the second is one XML
 * element per object, written to m_xmlTextWriter. For most object kinds an Add method reads
 * m_serializeAsXml and passes the object to a Write...Xml method or a Compress... method, so the
 * flag and the writer must be set before the first Add call. References to other model objects are
 * reduced to their numbers, with 0 for a missing one. The binary form writes every field in a
 * fixed order, while the XML form drops many fields that hold their default value. m_isRuntime,
 * fixed at construction, removes design-time links such as owners and parents from both formats
 * and adds one FormType flag.
 */
namespace Galbemex.BusinessModel.Meta {
    using System;
    using System.Xml;
    using System.Globalization;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The class is abstract and its mode fields are protected, so only a derived class can switch
    /// output to XML and supply the writer. Nothing in this class sets m_serializeAsXml to true or
    /// assigns m_xmlTextWriter.
    /// </summary>
    internal abstract class ModelCompression : Compression {

        /// <summary>
        /// When true, these fields are left out of both formats: the contribution's next-number
        /// table, a domain's type, a domain member's owning domain, a folder's parent, and the
        /// owning table of columns, indexes, relations, processings and reports. The owner job and
        /// parent node of nodes, parameters and results are left out too. The same flag is the only
        /// case in which FormType.UsedOnReports is written.
        /// </summary>
        readonly bool m_isRuntime;
        /// <summary>
        /// False by default, so an instance writes binary until a derived class changes this flag.
        /// </summary>
        protected bool m_serializeAsXml = false;
        /// <summary>
        /// Every Write...Xml method dereferences this writer with no null check. With
        /// m_serializeAsXml true and no writer assigned, the first Add call throws
        /// NullReferenceException.
        /// </summary>
        protected System.Xml.XmlTextWriter m_xmlTextWriter;

        /// <summary>
        /// The runtime/design choice is fixed for the object's lifetime because m_isRuntime is
        /// readonly.
        /// </summary>
        internal ModelCompression(bool isRuntime) {
            m_isRuntime = isRuntime;
        }
        /// <summary>
        /// Both null and a zero-length array give the empty string, and the XML callers then omit
        /// the IconData attribute, so those two cases look the same in XML. For example, bytes {1,
        /// 2, 3} give "AQID".
        /// </summary>
        static string GetBase64FromBytes(byte[] bytes) {
            return (bytes == null) ? string.Empty : System.Convert.ToBase64String(bytes);
        }
        protected void WriteNewLine() {
        }
        /// <summary>
        /// Binary only; there is no XML branch for contributions. The vendor and contribution
        /// numbers are written as Int16, and the text fields and the conversion version follow in
        /// this fixed order.
        /// </summary>
        protected void CompressContribution(Contribution contribution) {
            this.AddInt16(contribution.VendorNo);
            this.AddString(contribution.VendorName);
            this.AddInt16(contribution.ContributionNo);
            this.AddString(contribution.Name);
            this.AddString(contribution.Description);
            this.AddString(contribution.Version);
            this.AddInt32(contribution.DataConversionVersionNo);
            // Save next available model numbers
            if (!m_isRuntime) {
                // The number of enum members is written first so that the list of pairs that
                // follows has a known length. An enum with five members gives 5 followed by five
                // pairs.
                Array enumValues = Enum.GetValues(typeof(ModelObjectType));
                this.AddInt32(enumValues.Length);
                // Pairs come out in Enum.GetValues order, which is sorted by underlying value.
                // Each pair starts with the member's integer value, so an entry names its own
                // object type rather than relying only on its position.
                foreach (ModelObjectType modelObjectType in enumValues) {
                    this.AddInt32((int)modelObjectType);
                    this.AddInt64(contribution.GetNextAvailableModelNumber(modelObjectType, false, false));
                }
            }
        }
        /// <summary>
        /// A missing tag maps to 0, which acts as the "none" number in both formats. The binary
        /// writers still emit the 0, while the XML writers compare the text against "0" and drop
        /// the attribute. A command without a description tag therefore has no DescriptionTextTag
        /// attribute at all.
        /// </summary>
        static long GetTextTagNoIfAny(TextTag textTag) {
            return (textTag == null) ? 0L : textTag.TextNo;
        }
        /// <summary>
        /// Unlike most reference helpers, this one returns an int; CompressDomainType writes it
        /// with AddInt32 rather than as a model number. In design-mode XML the DomainTypeNo
        /// attribute is written even when the value is 0.
        /// </summary>
        static int GetDomainTypeNoIfAny(DomainType domainType) {
            return (domainType == null) ? 0 : (int)domainType.DomainTypeNo;
        }
        /// <summary>
        /// Same null-to-0 mapping; used for a domain member's owning domain and for the domain of
        /// columns, parameters and results.
        /// </summary>
        static long GetDomainNoIfAny(Domain domain) {
            return (domain == null) ? 0L : domain.DomainNo;
        }
        /// <summary>
        /// Only Table.Folder goes through this helper; Folder's own parent is read from the raw
        /// m_parentFolderNo field instead.
        /// </summary>
        static long GetFolderNoIfAny(Folder folder) {
            return (folder == null) ? 0L : folder.FolderNo;
        }
        /// <summary>
        /// Returns an int for AddInt32 in CompressDatabaseType. In XML a 0 here means the
        /// DatabaseTypeNo attribute is omitted, even in design mode.
        /// </summary>
        static int GetDatabaseTypeNoIfAny(DatabaseType databaseType) {
            return (databaseType == null) ? 0 : (int)databaseType.DatabaseTypeNo;
        }
        /// <summary>
        /// Used for owning tables, a relation's From/To tables, a report's sub-table and a macro
        /// function's table; null becomes 0.
        /// </summary>
        static long GetTableNoIfAny(Table table) {
            return (table == null) ? 0L : table.TableNo;
        }
        /// <summary>
        /// Backs every single-column reference on tables, columns and relations; a table without,
        /// say, a name column yields 0.
        /// </summary>
        static long GetColumnNoIfAny(Column column) {
            return (column == null) ? 0L : column.ColumnNo;
        }
        /// <summary>
        /// Joins the column numbers in enumeration order with commas and no spaces. Columns 4, 9
        /// and 12 give "4,9,12", and an empty sequence gives "", which callers still write as an
        /// empty attribute. There is no null guard, so the sequence and each column must be
        /// non-null.
        /// </summary>
        static string GetColumnNoListCsv(System.Collections.Generic.IEnumerable<Column> columns) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The flag makes a comma go only between numbers, never before the first one or after
            // the last.
            bool first = true;
            foreach (Column column in columns) {
                if (first) {
                    first = false;
                } else {
                    sb.Append(",");
                }
                sb.Append(column.ColumnNo);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Feeds the SuggestedJoinRelation and LockRelation slots of tables and the Relation slot
        /// of reports.
        /// </summary>
        static long GetRelationNoIfAny(Relation relation) {
            return (relation == null) ? 0L : relation.RelationNo;
        }
        /// <summary>
        /// Only Table.ClusteredIndex goes through this helper; null becomes 0 and the XML attribute
        /// is then omitted.
        /// </summary>
        static long GetIndexNoIfAny(Index index) {
            return (index == null) ? 0L : index.IndexNo;
        }
        /// <summary>
        /// Used for the parent node of parameters and results; Node itself writes its raw
        /// m_parentNodeNo field instead.
        /// </summary>
        static long GetNodeNoIfAny(Node node) {
            return (node == null) ? 0L : node.NodeNo;
        }
        /// <summary>
        /// Same comma-joining scheme as GetColumnNoListCsv, but over macro function numbers; only
        /// form types use it. Functions 5 and 8 give "5,8".
        /// </summary>
        static string GetMacroFunctionNoListCsv(System.Collections.Generic.IEnumerable<MacroFunction> macroFunctions) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool first = true;
            foreach (MacroFunction macroFunction in macroFunctions) {
                if (first) {
                    first = false;
                } else {
                    sb.Append(",");
                }
                sb.Append(macroFunction.MacroFunctionNo);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Used only by reports, for their main and alternative form types, which are written even
        /// when 0.
        /// </summary>
        static long GetFormTypeNoIfAny(FormType formType) {
            return (formType == null) ? 0L : formType.FormTypeNo;
        }
        /// <summary>
        /// Most Add... methods below share this shape: one flag test routes the object to its XML
        /// writer or to its binary writer, so callers never call the two halves directly for a
        /// mixed stream.
        /// </summary>
        internal void AddTextTag(TextTag textTag) {
            if (m_serializeAsXml) {
                this.WriteTextTagXml(textTag);
            } else {
                this.CompressTextTag(textTag);
            }
        }
        /// <summary>
        /// All three attributes are written unconditionally here, unlike most other elements, which
        /// drop default values.
        /// </summary>
        internal void WriteTextTagXml(TextTag textTag) {
            m_xmlTextWriter.WriteStartElement("TextTag");
            string attribute = string.Empty;
			attribute = textTag.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            // The invariant culture keeps the number free of culture-specific group separators or
            // signs, so 1234 stays "1234" on any machine.
            attribute = textTag.TextNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("TextNo", attribute);

            attribute = textTag.Group;
            m_xmlTextWriter.WriteAttributeString("Group", attribute);

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// Same three fields in the same order as the XML form. TextNo goes through AddInt64, not
        /// AddModelNo as most other numbers do.
        /// </summary>
        internal void CompressTextTag(TextTag textTag) {
			this.AddString(textTag.Identifier);
            this.AddInt64(textTag.TextNo);
            this.AddString(textTag.Group);
        }
        internal void AddGeneralCommand(GeneralCommand generalCommand) {
            if (m_serializeAsXml) {
                this.WriteGeneralCommandXml(generalCommand);
            } else {
                this.CompressGeneralCommand(generalCommand);
            }
        }
        /// <summary>
        /// Optional strings are dropped when empty and tag references are dropped when 0. The
        /// flags, the access value, the module flags, ImageId, ControlId, GeneralCommandNo and
        /// MenuItemType are always present, with flags written as "1" or "0".
        /// </summary>
        internal void WriteGeneralCommandXml(GeneralCommand generalCommand) {
            m_xmlTextWriter.WriteStartElement("GeneralCommand");
            string attribute = string.Empty;
            attribute = generalCommand.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = generalCommand.AltBigIdentifier;
            // An empty AltBigIdentifier compares equal to "" and leaves no attribute, which keeps
            // the element shorter for the common case.
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = generalCommand.ImageId.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ImageId", attribute);

            // The icon bytes become Base64 text because attribute values must be text; a missing
            // or empty icon leaves no IconData attribute.
            attribute = GetBase64FromBytes(generalCommand.IconData);
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("IconData", attribute);
            }

            // Both the tag number and the test use text, so the 0 produced for a missing tag is
            // caught as the string "0".
            attribute = GetTextTagNoIfAny(generalCommand.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            attribute = GetTextTagNoIfAny(generalCommand.DescriptionTextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("DescriptionTextTag", attribute);
            }

            // Booleans become "1"/"0" rather than "True"/"False".
            attribute = (generalCommand.SeparatorBefore) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("SeparatorBefore", attribute);

            // The enum is cast to int and formatted with "d", so the element stores the underlying
            // number; an ExecutionAccess whose value is 2 becomes "2".
            attribute = ((int)generalCommand.ExecutionAccess).ToString("d");
            m_xmlTextWriter.WriteAttributeString("ExecutionAccess", attribute);

            attribute = generalCommand.RequiredModuleFlags.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("RequiredModuleFlags", attribute);

            attribute = generalCommand.GeneralCommandNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("GeneralCommandNo", attribute);

            attribute = generalCommand.ControlId.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ControlId", attribute);

            // An empty shortcut is dropped like the other optional strings.
            attribute = generalCommand.Shortcut;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("Shortcut", attribute);
            }

            attribute = ((int)generalCommand.MenuItemType).ToString("d");
            m_xmlTextWriter.WriteAttributeString("MenuItemType", attribute);

            attribute = (generalCommand.EnabledAlsoIfEditing) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("EnabledAlsoIfEditing", attribute);

            attribute = (generalCommand.DisabledIfExcessSession) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("DisabledIfExcessSession", attribute);

            attribute = (generalCommand.ExceptFromFunctionAccess) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("ExceptFromFunctionAccess", attribute);

            attribute = (generalCommand.Dialog) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("Dialog", attribute);

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// Writes every field with no omission, in the same order as the XML attributes. Strings,
        /// the icon and references do not have fixed sizes here but come from the inherited Add*
        /// primitives, and the position of each value is the only thing that identifies it.
        /// </summary>
        internal void CompressGeneralCommand(GeneralCommand generalCommand) {
			this.AddString(generalCommand.Identifier);
            this.AddString(generalCommand.AltBigIdentifier);
            this.AddInt32(generalCommand.ImageId);
            // The raw icon bytes go to AddBinary; the Base64 form is used only in XML.
            this.AddBinary(generalCommand.IconData);
            // A missing text tag still takes a slot, as a 0 model number.
            this.AddModelNo(GetTextTagNoIfAny(generalCommand.TextTag));
            this.AddModelNo(GetTextTagNoIfAny(generalCommand.DescriptionTextTag));
            this.AddBoolean(generalCommand.SeparatorBefore);
            this.AddInt32((int)generalCommand.ExecutionAccess);
            this.AddInt32(generalCommand.RequiredModuleFlags);
            this.AddModelNo(generalCommand.GeneralCommandNo);
            this.AddInt32(generalCommand.ControlId);
            this.AddString(generalCommand.Shortcut);
            this.AddInt32((int)generalCommand.MenuItemType);
            this.AddBoolean(generalCommand.EnabledAlsoIfEditing);
            this.AddBoolean(generalCommand.DisabledIfExcessSession);
            this.AddBoolean(generalCommand.ExceptFromFunctionAccess);
            this.AddBoolean(generalCommand.Dialog);
        }
        /// <summary>
        /// There is no XML branch: this always writes binary, even when m_serializeAsXml is true.
        /// In this class only CompressDomain calls it; WriteDomainXml writes the domain type as an
        /// attribute itself.
        /// </summary>
        internal void AddDomainType(DomainType domainType) {
            this.CompressDomainType(domainType);
        }
        /// <summary>
        /// A single Int32, with 0 for no domain type.
        /// </summary>
        internal void CompressDomainType(DomainType domainType) {
            this.AddInt32(GetDomainTypeNoIfAny(domainType));
        }
        internal void AddDomain(Domain domain) {
            if (m_serializeAsXml) {
                this.WriteDomainXml(domain);
            } else {
                this.CompressDomain(domain);
            }
        }
        /// <summary>
        /// These defaults are omitted: an empty AltBigIdentifier, TextTypeNo and TextTag of 0,
        /// IncludeValue and FieldJustification of -1, false decimal flags and FixedDecimals of 0.
        /// DataType, Length and ColumnWidth are always written, as are Identifier and DomainNo.
        /// </summary>
        internal void WriteDomainXml(Domain domain) {
            m_xmlTextWriter.WriteStartElement("Domain");
            string attribute=string.Empty;
            // In design mode DomainTypeNo is written even when 0; here only the runtime flag
            // decides.
            if (!m_isRuntime) {
                attribute = GetDomainTypeNoIfAny(domain.DomainType).ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("DomainTypeNo", attribute);
            }
            attribute = domain.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = domain.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = domain.DomainNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("DomainNo", attribute);

            // A text type of 0 counts as unset and leaves no attribute.
            attribute = domain.TextTypeNo.ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTypeNo", attribute);
            }

            attribute = GetTextTagNoIfAny(domain.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            // For IncludeValue, -1 is the default that is dropped. A value of 3 gives
            // IncludeValue="3", and 0 is still written because only "-1" is skipped.
            attribute = domain.IncludeValue.ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "-1", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("IncludeValue", attribute);
            }

            attribute = ((int)domain.DataType).ToString("d");
            m_xmlTextWriter.WriteAttributeString("DataType", attribute);

            attribute = domain.Length.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("Length", attribute);

            // ColumnWidth is a decimal, and the invariant culture fixes the separator as ".", so
            // 12.5 is written "12.5".
            attribute = domain.ColumnWidth.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ColumnWidth", attribute);

            // Each decimal flag appears only when true, as "1".
            attribute = (domain.StoreFixedDecimals) ? "1" : "0";
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("StoreFixedDecimals", attribute);
            }

            attribute = (domain.DisplayFixedDecimals) ? "1" : "0";
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("DisplayFixedDecimals", attribute);
            }

            attribute = domain.FixedDecimals.ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("FixedDecimals", attribute);
            }

            // FieldJustification uses -1 rather than 0 as its default, so a value of 0 is written.
            attribute = ((int)domain.FieldJustification).ToString("d");
            if (String.Compare(attribute, "-1", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("FieldJustification", attribute);
            }

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// In design mode the record starts with the domain type Int32, written through
        /// AddDomainType. Every later field is always written, and ColumnWidth goes through
        /// AddDecimal to keep its fractional part.
        /// </summary>
        internal void CompressDomain(Domain domain) {
            if (!m_isRuntime) {
                this.AddDomainType(domain.DomainType);
            }
			this.AddString(domain.Identifier);
            this.AddString(domain.AltBigIdentifier);
            this.AddModelNo(domain.DomainNo);
            this.AddInt32(domain.TextTypeNo);
            this.AddModelNo(GetTextTagNoIfAny(domain.TextTag));
            this.AddInt32(domain.IncludeValue);
            this.AddInt32((int)domain.DataType);
            this.AddInt32(domain.Length);
            this.AddDecimal(domain.ColumnWidth);
            this.AddBoolean(domain.StoreFixedDecimals);
            this.AddBoolean(domain.DisplayFixedDecimals);
            this.AddInt32(domain.FixedDecimals);
            this.AddInt32((int)domain.FieldJustification);
        }
        internal void AddDomainMember(DomainMember domainMember) {
            if (m_serializeAsXml) {
                this.WriteDomainMemberXml(domainMember);
            } else {
                this.CompressDomainMember(domainMember);
            }
        }
        /// <summary>
        /// Apart from the design-only owning DomainNo, only AltBigIdentifier, TextTag and
        /// IncludeValue can be left out; ValueNo is always written.
        /// </summary>
        internal void WriteDomainMemberXml(DomainMember domainMember) {
            m_xmlTextWriter.WriteStartElement("DomainMember");
            string attribute = string.Empty;
            // The owning domain is a design-time link, so runtime XML relies on the element's
            // context instead of a DomainNo attribute.
            if (!m_isRuntime) {
                attribute = GetDomainNoIfAny(domainMember.Domain).ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("DomainNo", attribute);
            }
            attribute = domainMember.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = domainMember.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            // ValueNo is written even when 0, unlike the optional references.
            attribute = domainMember.ValueNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ValueNo", attribute);

            attribute = GetTextTagNoIfAny(domainMember.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            attribute = domainMember.IncludeValue.ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "-1", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("IncludeValue", attribute);
            }

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// The owning domain number leads the record in design mode only, so runtime and design
        /// streams of the same member differ in length and in where every later field starts.
        /// </summary>
        internal void CompressDomainMember(DomainMember domainMember) {
            if (!m_isRuntime) {
                this.AddModelNo(GetDomainNoIfAny(domainMember.Domain));
            }
			this.AddString(domainMember.Identifier);
            this.AddString(domainMember.AltBigIdentifier);
            // ValueNo goes out as a model number, not an Int32.
            this.AddModelNo(domainMember.ValueNo);
            this.AddModelNo(GetTextTagNoIfAny(domainMember.TextTag));
            this.AddInt32(domainMember.IncludeValue);
        }
        internal void AddFolder(Folder folder) {
            if (m_serializeAsXml) {
                this.WriteFolderXml(folder);
            } else {
                this.CompressFolder(folder);
            }
        }

        /// <summary>
        /// The parent comes from the m_parentFolderNo field as a plain number, so no null mapping
        /// is needed. That number is written even when 0, and only in design mode.
        /// </summary>
        internal void WriteFolderXml(Folder folder) {
            m_xmlTextWriter.WriteStartElement("Folder");
            string attribute = string.Empty;

            if (!m_isRuntime) {
                attribute = folder.m_parentFolderNo.ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("ParentFolderNo", attribute);
            }
			attribute = folder.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = folder.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            // FolderNo is always written; only AltBigIdentifier and a 0 TextTag can be dropped.
            attribute = folder.FolderNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("FolderNo", attribute);

            attribute = GetTextTagNoIfAny(folder.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }

        /// <summary>
        /// The design-only parent number comes first, followed by the same four fields as the XML
        /// element.
        /// </summary>
        internal void CompressFolder(Folder folder) {
            if (!m_isRuntime) {
                this.AddModelNo(folder.m_parentFolderNo);
            }
			this.AddString(folder.Identifier);
            this.AddString(folder.AltBigIdentifier);
            this.AddModelNo(folder.FolderNo);
            this.AddModelNo(GetTextTagNoIfAny(folder.TextTag));
        }
        /// <summary>
        /// Binary only, like AddDomainType; only CompressTable calls it here.
        /// </summary>
        internal void AddDatabaseType(DatabaseType databaseType) {
            this.CompressDatabaseType(databaseType);
        }
        /// <summary>
        /// A single Int32, with 0 for no database type.
        /// </summary>
        internal void CompressDatabaseType(DatabaseType databaseType) {
            this.AddInt32(GetDatabaseTypeNoIfAny(databaseType));
        }
        internal void AddTable(Table table) {
            if (m_serializeAsXml) {
                this.WriteTableXml(table);
            } else {
                this.CompressTable(table);
            }
        }
        /// <summary>
        /// Most attributes are dropped at their default: an empty AltBigIdentifier, 0 for numbers,
        /// enums and references, and "0" for flags. Identifier, TableNo, SqlName, both column lists
        /// and six change-tracking column references are always written.
        /// </summary>
        internal void WriteTableXml(Table table) {
            m_xmlTextWriter.WriteStartElement("Table");
            string attribute = string.Empty;
            // Unlike Domain's DomainTypeNo, the database type is omitted when 0 even in design
            // mode.
            if (!m_isRuntime) {
                attribute = GetDatabaseTypeNoIfAny(table.DatabaseType).ToString(CultureInfo.InvariantCulture);
                if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                    m_xmlTextWriter.WriteAttributeString("DatabaseTypeNo", attribute);
                }
            }
			attribute = table.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = table.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = table.TableNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("TableNo", attribute);

            attribute = GetTextTagNoIfAny(table.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            // SqlName is written even when empty.
            attribute = table.SqlName;
            m_xmlTextWriter.WriteAttributeString("SqlName", attribute);

            attribute = (table.View) ? "1" : "0";
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("View", attribute);
            }

            attribute = (table.PrimaryKeyClustered) ? "1" : "0";
            if (String.Compare(attribute, "true", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("PrimaryKeyClustered", attribute);
            }

            // The organisational class, the four access levels and Availability are each cast to
            // int and dropped when their value is 0.
            attribute = ((int)table.OrgUnitClass).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("OrgUnitClass", attribute);
            }

            attribute = ((int)table.ReadAccess).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("ReadAccess", attribute);
            }

            attribute = ((int)table.InsertAccess).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("InsertAccess", attribute);
            }

            attribute = ((int)table.UpdateAccess).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("UpdateAccess", attribute);
            }

            attribute = ((int)table.DeleteAccess).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("DeleteAccess", attribute);
            }

            attribute = ((int)table.Availability).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("Availability", attribute);
            }

            // A table outside any folder gets no Folder attribute.
            attribute = GetFolderNoIfAny(table.Folder).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("Folder", attribute);
            }

            attribute = (table.FormView) ? "1" : "0";
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("FormView", attribute);
            }

            // Key columns are written as a comma list in key order, so columns 4 and 9 give
            // PrimaryKeyColumns="4,9". A table without key columns still gets
            // PrimaryKeyColumns="".
            attribute = GetColumnNoListCsv(table.PrimaryKeyColumns);
            m_xmlTextWriter.WriteAttributeString("PrimaryKeyColumns", attribute);

            // Same comma-list form for the default visible columns; the attribute is written even
            // when the list is empty.
            attribute = GetColumnNoListCsv(table.StandardVisibleColumns);
            m_xmlTextWriter.WriteAttributeString("StandardVisibleColumns", attribute);

            // The creation columns are dropped when 0, so a table with only a name column carries
            // a single NameColumn attribute from this group.
            attribute = GetColumnNoIfAny(table.NameColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("NameColumn", attribute);
            }

            attribute = GetColumnNoIfAny(table.CreatedDateColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("CreatedDateColumn", attribute);
            }

            attribute = GetColumnNoIfAny(table.CreatedTimeColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("CreatedTimeColumn", attribute);
            }

            attribute = GetColumnNoIfAny(table.CreatedByUserColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("CreatedByUserColumn", attribute);
            }

            // The six references from ChangedDateColumn through CheckSumColumn are written even
            // when 0. A table without change tracking still carries ChangedDateColumn="0" and the
            // rest of this group.
            attribute = GetColumnNoIfAny(table.ChangedDateColumn).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ChangedDateColumn", attribute);

            attribute = GetColumnNoIfAny(table.ChangedTimeColumn).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ChangedTimeColumn", attribute);

            attribute = GetColumnNoIfAny(table.ChangedByUserColumn).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ChangedByUserColumn", attribute);

            attribute = GetColumnNoIfAny(table.EditStatusColumn).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("EditStatusColumn", attribute);

            attribute = GetColumnNoIfAny(table.ProcessNoColumn).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ProcessNoColumn", attribute);

            attribute = GetColumnNoIfAny(table.CheckSumColumn).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("CheckSumColumn", attribute);

            // From LineNoColumn on, column references return to the omit-when-0 rule.
            attribute = GetColumnNoIfAny(table.LineNoColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("LineNoColumn", attribute);
            }

            attribute = GetColumnNoIfAny(table.SortSeqNoColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("SortSeqNoColumn", attribute);
            }

            attribute = GetColumnNoIfAny(table.FontFamilyColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("FontFamilyColumn", attribute);
            }

            attribute = GetColumnNoIfAny(table.FontSizeColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("FontSizeColumn", attribute);
            }

            attribute = GetColumnNoIfAny(table.FontStyleColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("FontStyleColumn", attribute);
            }

            attribute = GetColumnNoIfAny(table.LineFlagsColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("LineFlagsColumn", attribute);
            }

            // The two relation references and the clustered index are dropped when 0.
            attribute = GetRelationNoIfAny(table.SuggestedJoinRelation).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("SuggestedJoinRelation", attribute);
            }

            attribute = GetRelationNoIfAny(table.LockRelation).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("LockRelation", attribute);
            }

            attribute = GetIndexNoIfAny(table.ClusteredIndex).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("ClusteredIndex", attribute);
            }

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// In design mode the record opens with the database type Int32. Each column list is a
        /// count followed by that many column numbers, so keys 4 and 9 give 2, 4, 9. Then come
        /// sixteen fixed column-reference slots, two relation slots and one index slot, each a
        /// model number with 0 for none.
        /// </summary>
        internal void CompressTable(Table table) {
            if (!m_isRuntime) {
                this.AddDatabaseType(table.DatabaseType);
            }
			this.AddString(table.Identifier);
            this.AddString(table.AltBigIdentifier);
            this.AddModelNo(table.TableNo);
            this.AddModelNo(GetTextTagNoIfAny(table.TextTag));
            this.AddString(table.SqlName);
            this.AddBoolean(table.View);
            this.AddBoolean(table.PrimaryKeyClustered);
            this.AddInt32((int)table.OrgUnitClass);
            this.AddInt32((int)table.ReadAccess);
            this.AddInt32((int)table.InsertAccess);
            this.AddInt32((int)table.UpdateAccess);
            this.AddInt32((int)table.DeleteAccess);
            this.AddInt32((int)table.Availability);
            this.AddModelNo(GetFolderNoIfAny(table.Folder));
            this.AddBoolean(table.FormView);
            // The count comes before the numbers so that the list length is known before its
            // entries; an empty key list is a single 0.
            this.AddInt32(table.PrimaryKeyColumns.Count);
            foreach (Column column in table.PrimaryKeyColumns) {
                this.AddModelNo(column.ColumnNo);
            }
            this.AddInt32(table.StandardVisibleColumns.Count);
            foreach (Column column in table.StandardVisibleColumns) {
                this.AddModelNo(column.ColumnNo);
            }
            // Unlike XML, every fixed slot is written, zeros included, in this exact order; adding
            // or moving one shifts all the fields after it.
            this.AddModelNo(GetColumnNoIfAny(table.NameColumn));
            this.AddModelNo(GetColumnNoIfAny(table.CreatedDateColumn));
            this.AddModelNo(GetColumnNoIfAny(table.CreatedTimeColumn));
            this.AddModelNo(GetColumnNoIfAny(table.CreatedByUserColumn));
            this.AddModelNo(GetColumnNoIfAny(table.ChangedDateColumn));
            this.AddModelNo(GetColumnNoIfAny(table.ChangedTimeColumn));
            this.AddModelNo(GetColumnNoIfAny(table.ChangedByUserColumn));
            this.AddModelNo(GetColumnNoIfAny(table.EditStatusColumn));
            this.AddModelNo(GetColumnNoIfAny(table.ProcessNoColumn));
            this.AddModelNo(GetColumnNoIfAny(table.CheckSumColumn));
            this.AddModelNo(GetColumnNoIfAny(table.LineNoColumn));
            this.AddModelNo(GetColumnNoIfAny(table.SortSeqNoColumn));
            this.AddModelNo(GetColumnNoIfAny(table.FontFamilyColumn));
            this.AddModelNo(GetColumnNoIfAny(table.FontSizeColumn));
            this.AddModelNo(GetColumnNoIfAny(table.FontStyleColumn));
            this.AddModelNo(GetColumnNoIfAny(table.LineFlagsColumn));
            this.AddModelNo(GetRelationNoIfAny(table.SuggestedJoinRelation));
            this.AddModelNo(GetRelationNoIfAny(table.LockRelation));
            this.AddModelNo(GetIndexNoIfAny(table.ClusteredIndex));
        }
        internal void AddColumn(Column column) {
            if (m_serializeAsXml) {
                this.WriteColumnXml(column);
            } else {
                this.CompressColumn(column);
            }
        }
        /// <summary>
        /// The owning TableNo is written in design mode only. DomainNo and SqlName are always
        /// present. Enums, flags and column references are dropped at 0 or false, and IncludeValue
        /// at -1.
        /// </summary>
        internal void WriteColumnXml(Column column) {
            m_xmlTextWriter.WriteStartElement("Column");
            string attribute = string.Empty;
            // The owning table is written as a number even when the column has no table (0).
            if (!m_isRuntime) {
                attribute = GetTableNoIfAny(column.Table).ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("TableNo", attribute);
            }
			attribute = column.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = column.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = column.ColumnNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ColumnNo", attribute);

            attribute = GetTextTagNoIfAny(column.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            attribute = column.IncludeValue.ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "-1", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("IncludeValue", attribute);
            }

            attribute = column.SqlName;
            m_xmlTextWriter.WriteAttributeString("SqlName", attribute);

            // DomainNo is written even when 0, unlike most references in this element.
            attribute = GetDomainNoIfAny(column.Domain).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("DomainNo", attribute);

            attribute = ((int)column.OrgUnitClass).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("OrgUnitClass", attribute);
            }

            attribute = ((int)column.ReadAccess).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("ReadAccess", attribute);
            }

            attribute = ((int)column.WriteAccess).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("WriteAccess", attribute);
            }

            attribute = ((int)column.Availability).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("Availability", attribute);
            }

            // Each of the four flags here appears only when true.
            attribute = (column.Incremental) ? "1" : "0";
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("Incremental", attribute);
            }

            attribute = (column.BreakValues) ? "1" : "0";
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("BreakValues", attribute);
            }

            attribute = (column.PrinterSetting) ? "1" : "0";
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("PrinterSetting", attribute);
            }

            attribute = (column.AccumulateOnMerge) ? "1" : "0";
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AccumulateOnMerge", attribute);
            }

            attribute = ((int)column.Recalculation).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("Recalculation", attribute);
            }

            attribute = ((int)column.Formatting).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("Formatting", attribute);
            }

            attribute = ((int)column.ViewZero).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("ViewZero", attribute);
            }

            attribute = ((int)column.DebitCreditType).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("DebitCreditType", attribute);
            }

            // Column references on a column carry a "No" suffix in their attribute names
            // (DebitCreditColumnNo and the like), unlike the table's column attributes, which have
            // none.
            attribute = GetColumnNoIfAny(column.DebitCreditColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("DebitCreditColumnNo", attribute);
            }

            attribute = GetColumnNoIfAny(column.ViewInCreditColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("ViewInCreditColumnNo", attribute);
            }

            // The currency-handling enum is dropped at 0; the three currency-related column
            // references that follow are dropped at 0 as well.
            attribute = ((int)column.CurrencyHandling).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("CurrencyHandling", attribute);
            }

            attribute = GetColumnNoIfAny(column.CurrencyNoColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("CurrencyNoColumnNo", attribute);
            }

            attribute = GetColumnNoIfAny(column.ExchangeRateColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("ExchangeRateColumnNo", attribute);
            }

            attribute = GetColumnNoIfAny(column.CurrencyValueColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("CurrencyValueColumnNo", attribute);
            }

            attribute = GetColumnNoIfAny(column.BackupOfColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("BackupOfColumnNo", attribute);
            }

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// Design mode puts the owning table number first. After that, every field is written in
        /// the XML attribute order, with references as model numbers and enums as Int32.
        /// </summary>
        internal void CompressColumn(Column column) {
            if (!m_isRuntime) {
                this.AddModelNo(GetTableNoIfAny(column.Table));
            }
			this.AddString(column.Identifier);
            this.AddString(column.AltBigIdentifier);
            this.AddModelNo(column.ColumnNo);
            this.AddModelNo(GetTextTagNoIfAny(column.TextTag));
            this.AddInt32(column.IncludeValue);
            this.AddString(column.SqlName);
            this.AddModelNo(GetDomainNoIfAny(column.Domain));
            this.AddInt32((int)column.OrgUnitClass);
            this.AddInt32((int)column.ReadAccess);
            this.AddInt32((int)column.WriteAccess);
            this.AddInt32((int)column.Availability);
            this.AddBoolean(column.Incremental);
            this.AddBoolean(column.BreakValues);
            this.AddBoolean(column.PrinterSetting);
            this.AddBoolean(column.AccumulateOnMerge);
            this.AddInt32((int)column.Recalculation);
            this.AddInt32((int)column.Formatting);
            this.AddInt32((int)column.ViewZero);
            this.AddInt32((int)column.DebitCreditType);
            // The seven column references take fixed slots, with 0 for an absent column.
            this.AddModelNo(GetColumnNoIfAny(column.DebitCreditColumn));
            this.AddModelNo(GetColumnNoIfAny(column.ViewInCreditColumn));
            this.AddInt32((int)column.CurrencyHandling);
            this.AddModelNo(GetColumnNoIfAny(column.CurrencyNoColumn));
            this.AddModelNo(GetColumnNoIfAny(column.ExchangeRateColumn));
            this.AddModelNo(GetColumnNoIfAny(column.CurrencyValueColumn));
            this.AddModelNo(GetColumnNoIfAny(column.BackupOfColumn));
        }
        internal void AddRelation(Relation relation) {
            if (m_serializeAsXml) {
                this.WriteRelationXml(relation);
            } else {
                this.CompressRelation(relation);
            }
        }
        /// <summary>
        /// FromTableNo is design-only, but ToTableNo is always written. Both column lists are
        /// always written as comma lists, possibly empty. SwitchOfColumnNo is dropped at 0,
        /// SwitchValue at -1, and NoLookup, Necessity and DeleteRule at 0 or false.
        /// </summary>
        internal void WriteRelationXml(Relation relation) {
            m_xmlTextWriter.WriteStartElement("Relation");
            string attribute = string.Empty;
            attribute = relation.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = relation.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = relation.RelationNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("RelationNo", attribute);

            // Unlike most kinds, the design-only owner appears after RelationNo rather than first.
            if (!m_isRuntime) {
                attribute = GetTableNoIfAny(relation.FromTable).ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("FromTableNo", attribute);
            }
            attribute = GetColumnNoListCsv(relation.FromColumns);
            m_xmlTextWriter.WriteAttributeString("FromColumns", attribute);

            attribute = GetColumnNoIfAny(relation.SwitchOfColumn).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("SwitchOfColumnNo", attribute);
            }

            // A SwitchValue of -1 marks no switch value and is dropped.
            attribute = relation.SwitchValue.ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "-1", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("SwitchValue", attribute);
            }

            attribute = GetTableNoIfAny(relation.ToTable).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ToTableNo", attribute);

            attribute = GetColumnNoListCsv(relation.ToColumns);
            m_xmlTextWriter.WriteAttributeString("ToColumns", attribute);

            attribute = (relation.NoLookup) ? "1" : "0";
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("NoLookup", attribute);
            }

            attribute = ((int)relation.Necessity).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("Necessity", attribute);
            }

            attribute = ((int)relation.DeleteRule).ToString("d");
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("DeleteRule", attribute);
            }

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// Both column lists are count-prefixed: a relation from columns 10 and 11 to 20 and 21
        /// writes 2, 10, 11, then later 2, 20, 21. In design mode the From table number sits
        /// between RelationNo and the first list, and the To table number goes between the two
        /// lists in both modes.
        /// </summary>
        internal void CompressRelation(Relation relation) {
			this.AddString(relation.Identifier);
            this.AddString(relation.AltBigIdentifier);
            this.AddModelNo(relation.RelationNo);
            if (!m_isRuntime) {
                this.AddModelNo(GetTableNoIfAny(relation.FromTable));
            }
            this.AddInt32(relation.FromColumns.Count);
            foreach (Column column in relation.FromColumns) {
                this.AddModelNo(column.ColumnNo);
            }
            this.AddModelNo(GetColumnNoIfAny(relation.SwitchOfColumn));
            // SwitchValue is written as Int32 even at its -1 default.
            this.AddInt32(relation.SwitchValue);
            this.AddModelNo(GetTableNoIfAny(relation.ToTable));
            this.AddInt32(relation.ToColumns.Count);
            foreach (Column column in relation.ToColumns) {
                this.AddModelNo(column.ColumnNo);
            }
            this.AddBoolean(relation.NoLookup);
            this.AddInt32((int)relation.Necessity);
            this.AddInt32((int)relation.DeleteRule);
        }
        internal void AddIndex(Index index) {
            if (m_serializeAsXml) {
                this.WriteIndexXml(index);
            } else {
                this.CompressIndex(index);
            }
        }

        /// <summary>
        /// Only AltBigIdentifier can be dropped; SqlName and the comma list of index columns are
        /// always written, so an index without columns gives IndexColumns="".
        /// </summary>
        internal void WriteIndexXml(Index index) {
            m_xmlTextWriter.WriteStartElement("Index");
            string attribute = string.Empty;
            // The owning table number is written in design mode only.
            if (!m_isRuntime) {
                attribute = GetTableNoIfAny(index.Table).ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("TableNo", attribute);
            }
            attribute = index.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = index.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = index.IndexNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("IndexNo", attribute);

            attribute = index.SqlName;
            m_xmlTextWriter.WriteAttributeString("SqlName", attribute);

            attribute = GetColumnNoListCsv(index.IndexColumns);
            m_xmlTextWriter.WriteAttributeString("IndexColumns", attribute);

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }

        /// <summary>
        /// In design mode the owning table comes first. The index columns follow as a count and
        /// then their numbers, in index order.
        /// </summary>
        internal void CompressIndex(Index index) {
            if (!m_isRuntime) {
                this.AddModelNo(GetTableNoIfAny(index.Table));
            }
			this.AddString(index.Identifier);
            this.AddString(index.AltBigIdentifier);
            this.AddModelNo(index.IndexNo);
            this.AddString(index.SqlName);
            this.AddInt32(index.IndexColumns.Count);
            foreach (Column column in index.IndexColumns) {
                this.AddModelNo(column.ColumnNo);
            }
        }
        internal void AddProcessing(Processing processing) {
            if (m_serializeAsXml) {
                this.WriteProcessingXml(processing);
            } else {
                this.CompressProcessing(processing);
            }
        }

        /// <summary>
        /// The leading attributes follow the same scheme as GeneralCommand: optional strings and
        /// tag references are dropped, while ImageId, the flags, ExecutionAccess and
        /// RequiredModuleFlags are always written. The owning table is written only in design mode,
        /// between the module flags and Visible.
        /// </summary>
        internal void WriteProcessingXml(Processing processing) {
            m_xmlTextWriter.WriteStartElement("Processing");
            string attribute=string.Empty;
            attribute = processing.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = processing.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = processing.ImageId.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ImageId", attribute);

            attribute = GetBase64FromBytes(processing.IconData);
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("IconData", attribute);
            }

            attribute = GetTextTagNoIfAny(processing.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }
            attribute = GetTextTagNoIfAny(processing.DescriptionTextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("DescriptionTextTag", attribute);
            }

            attribute = (processing.SeparatorBefore) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("SeparatorBefore", attribute);

            attribute = ((int)processing.ExecutionAccess).ToString("d");
            m_xmlTextWriter.WriteAttributeString("ExecutionAccess", attribute);

            attribute = processing.RequiredModuleFlags.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("RequiredModuleFlags", attribute);

            // The owning TableNo is written even when 0 in design mode.
            if (!m_isRuntime) {
                attribute = GetTableNoIfAny(processing.Table).ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("TableNo", attribute);
            }
            attribute = (processing.Visible) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("Visible", attribute);

            // ProcessingNo comes after Visible here, not near the front as the object numbers of
            // most other kinds do.
            attribute = processing.ProcessingNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ProcessingNo", attribute);

            attribute = (processing.RowIndependent) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("RowIndependent", attribute);

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }

        /// <summary>
        /// Same field order as the XML element. Because the design-only table number sits in the
        /// middle, the design and runtime streams differ from Visible onward.
        /// </summary>
        internal void CompressProcessing(Processing processing) {
			this.AddString(processing.Identifier);
            this.AddString(processing.AltBigIdentifier);
            this.AddInt32(processing.ImageId);
            // Raw icon bytes, as for general commands.
            this.AddBinary(processing.IconData);
            this.AddModelNo(GetTextTagNoIfAny(processing.TextTag));
            this.AddModelNo(GetTextTagNoIfAny(processing.DescriptionTextTag));
            this.AddBoolean(processing.SeparatorBefore);
            this.AddInt32((int)processing.ExecutionAccess);
            this.AddInt32(processing.RequiredModuleFlags);
            if (!m_isRuntime) {
                this.AddModelNo(GetTableNoIfAny(processing.Table));
            }
            this.AddBoolean(processing.Visible);
            this.AddModelNo(processing.ProcessingNo);
            this.AddBoolean(processing.RowIndependent);
        }
        internal void AddReport(Report report) {
            if (m_serializeAsXml) {
                this.WriteReportXml(report);
            } else {
                this.CompressReport(report);
            }
        }
        /// <summary>
        /// Starts with the same command-like block as Processing, with a design-only owning
        /// TableNo. SubTableNo, RelationNo, OrgUnits and both form type numbers are always written,
        /// even when 0.
        /// </summary>
        internal void WriteReportXml(Report report) {
            m_xmlTextWriter.WriteStartElement("Report");
            string attribute = string.Empty;
            attribute = report.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = report.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = report.ImageId.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ImageId", attribute);

            attribute = GetBase64FromBytes(report.IconData);
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("IconData", attribute);
            }

            attribute = GetTextTagNoIfAny(report.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }
            attribute = GetTextTagNoIfAny(report.DescriptionTextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("DescriptionTextTag", attribute);
            }

            attribute = (report.SeparatorBefore) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("SeparatorBefore", attribute);

            attribute = ((int)report.ExecutionAccess).ToString("d");
            m_xmlTextWriter.WriteAttributeString("ExecutionAccess", attribute);

            attribute = report.RequiredModuleFlags.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("RequiredModuleFlags", attribute);

            // Only the owning table depends on the runtime flag; the sub-table below is written in
            // both modes.
            if (!m_isRuntime) {
                attribute = GetTableNoIfAny(report.Table).ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("TableNo", attribute);
            }
            attribute = (report.Visible) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("Visible", attribute);

            attribute = report.ReportNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ReportNo", attribute);

            attribute = GetTableNoIfAny(report.SubTable).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("SubTableNo", attribute);

            attribute = GetRelationNoIfAny(report.Relation).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("RelationNo", attribute);

            attribute = (report.OrgUnits) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("OrgUnits", attribute);

            // The alternative form type is written as 0 when absent, not left out.
            attribute = GetFormTypeNoIfAny(report.FormType).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("FormTypeNo", attribute);

            attribute = GetFormTypeNoIfAny(report.AlternativeFormType).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("AlternativeFormTypeNo", attribute);

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// Mirrors the XML order. The design-only owner table sits between RequiredModuleFlags and
        /// Visible, and the five report links follow ReportNo as model numbers, with 0 for none.
        /// </summary>
        internal void CompressReport(Report report) {
			this.AddString(report.Identifier);
            this.AddString(report.AltBigIdentifier);
            this.AddInt32(report.ImageId);
            this.AddBinary(report.IconData);
            this.AddModelNo(GetTextTagNoIfAny(report.TextTag));
            this.AddModelNo(GetTextTagNoIfAny(report.DescriptionTextTag));
            this.AddBoolean(report.SeparatorBefore);
            this.AddInt32((int)report.ExecutionAccess);
            this.AddInt32(report.RequiredModuleFlags);
            if (!m_isRuntime) {
                this.AddModelNo(GetTableNoIfAny(report.Table));
            }
            this.AddBoolean(report.Visible);
            this.AddModelNo(report.ReportNo);
            this.AddModelNo(GetTableNoIfAny(report.SubTable));
            this.AddModelNo(GetRelationNoIfAny(report.Relation));
            this.AddBoolean(report.OrgUnits);
            this.AddModelNo(GetFormTypeNoIfAny(report.FormType));
            this.AddModelNo(GetFormTypeNoIfAny(report.AlternativeFormType));
        }
        internal void AddNode(Node node) {
            if (m_serializeAsXml) {
                this.WriteNodeXml(node);
            } else {
                this.CompressNode(node);
            }
        }

        /// <summary>
        /// OwnerJobNo and ParentNodeNo come from the raw m_ownerJobNo and m_parentNodeNo fields and
        /// are written only in design mode, even when 0. Only AltBigIdentifier and a 0 TextTag can
        /// be dropped.
        /// </summary>
        internal void WriteNodeXml(Node node) {
            m_xmlTextWriter.WriteStartElement("Node");
            string attribute = string.Empty;
            if (!m_isRuntime) {
                attribute = node.m_ownerJobNo.ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("OwnerJobNo", attribute);
            }
            // The flag is tested twice; both design-only attributes share the same condition.
            if (!m_isRuntime) {
                attribute = node.m_parentNodeNo.ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("ParentNodeNo", attribute);
            }
            attribute = node.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = node.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = node.NodeNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("NodeNo", attribute);

            attribute = GetTextTagNoIfAny(node.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }

        /// <summary>
        /// In design mode a node record starts with two numbers, the owner job and the parent node,
        /// before its identifier.
        /// </summary>
        internal void CompressNode(Node node) {
            if (!m_isRuntime) {
                this.AddModelNo(node.m_ownerJobNo);
            }
            if (!m_isRuntime) {
                this.AddModelNo(node.m_parentNodeNo);
            }
			this.AddString(node.Identifier);
            this.AddString(node.AltBigIdentifier);
            this.AddModelNo(node.NodeNo);
            this.AddModelNo(GetTextTagNoIfAny(node.TextTag));
        }
        internal void AddParameter(Parameter parameter) {
            if (m_serializeAsXml) {
                this.WriteParameterXml(parameter);
            } else {
                this.CompressParameter(parameter);
            }
        }
        /// <summary>
        /// The owner job comes from a raw field, while the parent is taken from the ParentNode
        /// object through GetNodeNoIfAny, so a missing parent gives 0. Both are design-only, and
        /// DomainNo is always written.
        /// </summary>
        internal void WriteParameterXml(Parameter parameter) {
            m_xmlTextWriter.WriteStartElement("Parameter");
            string attribute = string.Empty;
            if (!m_isRuntime) {
                attribute = parameter.m_ownerJobNo.ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("OwnerJobNo", attribute);
            }
            if (!m_isRuntime) {
                attribute = GetNodeNoIfAny(parameter.ParentNode).ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("ParentNodeNo", attribute);
            }
			attribute = parameter.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = parameter.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = parameter.ParameterNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ParameterNo", attribute);

            attribute = GetTextTagNoIfAny(parameter.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            // DomainNo is written even when the parameter has no domain (0).
            attribute = GetDomainNoIfAny(parameter.Domain).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("DomainNo", attribute);

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }

        /// <summary>
        /// Same field order as the XML element; in design mode the two owner numbers lead the
        /// record.
        /// </summary>
        internal void CompressParameter(Parameter parameter) {
            if (!m_isRuntime) {
                this.AddModelNo(parameter.m_ownerJobNo);
            }
            if (!m_isRuntime) {
                this.AddModelNo(GetNodeNoIfAny(parameter.ParentNode));
            }
			this.AddString(parameter.Identifier);
            this.AddString(parameter.AltBigIdentifier);
            this.AddModelNo(parameter.ParameterNo);
            this.AddModelNo(GetTextTagNoIfAny(parameter.TextTag));
            this.AddModelNo(GetDomainNoIfAny(parameter.Domain));
        }
        internal void AddResult(Result result) {
            if (m_serializeAsXml) {
                this.WriteResultXml(result);
            } else {
                this.CompressResult(result);
            }
        }
        /// <summary>
        /// The same layout as Parameter, with ResultNo in place of ParameterNo: design-only owner
        /// job and parent node, then identifier, number, optional tag and an always-present
        /// DomainNo.
        /// </summary>
        internal void WriteResultXml(Result result) {
            m_xmlTextWriter.WriteStartElement("Result");
            string attribute = string.Empty;
            if (!m_isRuntime) {
                attribute = result.m_ownerJobNo.ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("OwnerJobNo", attribute);
            }
            if (!m_isRuntime) {
                attribute = GetNodeNoIfAny(result.ParentNode).ToString(CultureInfo.InvariantCulture);
                m_xmlTextWriter.WriteAttributeString("ParentNodeNo", attribute);
            }
			attribute = result.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = result.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = result.ResultNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("ResultNo", attribute);

            attribute = GetTextTagNoIfAny(result.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            attribute = GetDomainNoIfAny(result.Domain).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("DomainNo", attribute);

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// Mirrors CompressParameter field for field, so results and parameters have identical
        /// record shapes.
        /// </summary>
        internal void CompressResult(Result result) {
            if (!m_isRuntime) {
                this.AddModelNo(result.m_ownerJobNo);
            }
            if (!m_isRuntime) {
                this.AddModelNo(GetNodeNoIfAny(result.ParentNode));
            }
			this.AddString(result.Identifier);
            this.AddString(result.AltBigIdentifier);
            this.AddModelNo(result.ResultNo);
            this.AddModelNo(GetTextTagNoIfAny(result.TextTag));
            this.AddModelNo(GetDomainNoIfAny(result.Domain));
        }
        internal void AddMacroFunction(MacroFunction macroFunction) {
            if (m_serializeAsXml) {
                this.WriteMacroFunctionXml(macroFunction);
            } else {
                this.CompressMacroFunction(macroFunction);
            }
        }
        /// <summary>
        /// TableNo is written in both modes here, not only in design mode as for processings and
        /// reports. MacroFunctionType and Visible are always present.
        /// </summary>
        internal void WriteMacroFunctionXml(MacroFunction macroFunction) {
            m_xmlTextWriter.WriteStartElement("MacroFunction");
            string attribute = string.Empty;
            attribute = macroFunction.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = macroFunction.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = macroFunction.MacroFunctionNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("MacroFunctionNo", attribute);

            attribute = GetTextTagNoIfAny(macroFunction.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            attribute = ((int)macroFunction.MacroFunctionType).ToString("d");
            m_xmlTextWriter.WriteAttributeString("MacroFunctionType", attribute);

            attribute = GetTableNoIfAny(macroFunction.Table).ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("TableNo", attribute);

            attribute = (macroFunction.Visible) ? "1" : "0";
            m_xmlTextWriter.WriteAttributeString("Visible", attribute);

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }
        /// <summary>
        /// Every field, including the table number, is written regardless of the runtime flag, so
        /// this record has the same shape in both modes.
        /// </summary>
        internal void CompressMacroFunction(MacroFunction macroFunction) {
			this.AddString(macroFunction.Identifier);
            this.AddString(macroFunction.AltBigIdentifier);
            this.AddModelNo(macroFunction.MacroFunctionNo);
            this.AddModelNo(GetTextTagNoIfAny(macroFunction.TextTag));
            this.AddInt32((int)macroFunction.MacroFunctionType);
            this.AddModelNo(GetTableNoIfAny(macroFunction.Table));
            this.AddBoolean(macroFunction.Visible);
        }
        internal void AddFormType(FormType formType) {
            if (m_serializeAsXml) {
                this.WriteFormTypeXml(formType);
            } else {
                this.CompressFormType(formType);
            }
        }

        /// <summary>
        /// UsedOnReports is written only when m_isRuntime is true, the reverse of the other
        /// mode-dependent fields in this class. MacroFunctions is always written as a comma list,
        /// so functions 5 and 8 give "5,8".
        /// </summary>
        internal void WriteFormTypeXml(FormType formType) {
            m_xmlTextWriter.WriteStartElement("FormType");
            string attribute = string.Empty;
            attribute = formType.Identifier;
            m_xmlTextWriter.WriteAttributeString("Identifier", attribute);

            attribute = formType.AltBigIdentifier;
            if (String.Compare(attribute, "", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("AltBigIdentifier", attribute);
            }

            attribute = formType.FormTypeNo.ToString(CultureInfo.InvariantCulture);
            m_xmlTextWriter.WriteAttributeString("FormTypeNo", attribute);

            attribute = GetTextTagNoIfAny(formType.TextTag).ToString(CultureInfo.InvariantCulture);
            if (String.Compare(attribute, "0", StringComparison.Ordinal) != 0) {
                m_xmlTextWriter.WriteAttributeString("TextTag", attribute);
            }

            if (m_isRuntime) {
                attribute = (formType.UsedOnReports) ? "1" : "0";
                m_xmlTextWriter.WriteAttributeString("UsedOnReports", attribute);
            }
            attribute = GetMacroFunctionNoListCsv(formType.MacroFunctions);
            m_xmlTextWriter.WriteAttributeString("MacroFunctions", attribute);

            m_xmlTextWriter.WriteEndElement();
            this.WriteNewLine();
        }

        /// <summary>
        /// In runtime mode a UsedOnReports boolean comes before the function list. A form type with
        /// functions 5 and 8 writes its four leading fields, then the boolean (runtime only), then
        /// 2, 5, 8.
        /// </summary>
        internal void CompressFormType(FormType formType) {
            this.AddString(formType.Identifier);
            this.AddString(formType.AltBigIdentifier);
            this.AddModelNo(formType.FormTypeNo);
            this.AddModelNo(GetTextTagNoIfAny(formType.TextTag));
            if (m_isRuntime) {
                this.AddBoolean(formType.UsedOnReports);
            }
            // The count comes first so that the list length is known; a form type without macro
            // functions ends with a single 0.
            this.AddInt32(formType.MacroFunctions.Count);
            foreach (MacroFunction macroFunction in formType.MacroFunctions) {
                this.AddModelNo(macroFunction.MacroFunctionNo);
            }
        }
    }
}
