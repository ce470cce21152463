/*
 * Builds business model metadata objects from one of two sources: a byte sequence read value by
 * value, or the attributes of XML elements. The objects are the contribution header, text tags,
 * general commands, domains, domain members, folders, tables, columns, relations, indexes,
 * processings, reports, nodes, parameters, results, macro functions and form types. Most kinds
 * have a Get method that checks m_readAsXml and dispatches either to a Read...Xml method, which
 * looks up named attributes on m_xmlTextReaderSub, or to a Decompress method, which calls the
 * inherited Get readers in a fixed order. The m_isRuntime flag, fixed at construction, drops or
 * adds certain fields in both formats, so both readers of a kind test it at matching points. The
 * XML readers return null when the current element has no attributes or lacks a required
 * attribute, and otherwise fill defaults and advance to the next element of the same name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Compression;
using System.Xml;
using System.Xml.Schema;

namespace Galbemex.BusinessModel.Meta
{
    /// <summary>
    /// Abstract base for model loaders. It holds the mode flags and the XML reader that the Get
    /// dispatchers consult, but it never assigns m_readAsXml, m_xmlTextReaderSub or m_errors
    /// itself. A subclass must set them before it calls any Get or Read...Xml method. The byte data
    /// and the model go to the base Decompression, and the Decompress methods use its Get readers.
    /// </summary>
    internal abstract class ModelDecompression : Decompression
    {
        /// <summary>
        /// Set once in the constructor and read by most object readers. When true, both formats
        /// leave out design-time links: the domain type, parent folder, owning table, owner job and
        /// parent node numbers, and the contribution's next-number table. FormType is the reverse
        /// and carries UsedOnReports only when this is true. A Decompress method that tests this
        /// flag at a different point from the writer reads every later field from the wrong offset.
        /// </summary>
        private readonly bool m_isRuntime;

        /// <summary>
        /// Collects load problems found while parsing, currently only IconData that is not valid
        /// base64. The list is not created here, so it must be assigned before any XML command,
        /// processing or report is read. Errors hands out this same list reference.
        /// </summary>
        protected List<LoadContributionError> m_errors;

        /// <summary>
        /// Format switch read by every Get dispatcher. False selects the Decompress path over the
        /// byte data, and true selects the Read...Xml path over m_xmlTextReaderSub.
        /// </summary>
        protected bool m_readAsXml;
        /// <summary>
        /// Each Read...Xml method expects the reader to be positioned on the element whose
        /// attributes it reads. After a successful read it moves the reader forward with
        /// ReadToFollowing. A null return leaves the reader where it was.
        /// </summary>
        protected XmlReader m_xmlTextReaderSub;



        /// <summary>
        /// Passes the byte data and model to the base and stores the runtime flag. The XML reader,
        /// the format switch and the error list stay unset until a subclass assigns them.
        /// </summary>
        internal ModelDecompression(bool isRuntime, Byte[] bytes, Model model)
            : base(bytes, model)
        {
            m_isRuntime = isRuntime;
        }

        /// <summary>
        /// Returns true for null, for the empty string, and for any string made only of characters
        /// that Char.IsWhiteSpace accepts. For example, "  \t" gives true, while " a " gives false
        /// as soon as 'a' is reached. The caller uses it to treat a blank IconData attribute as
        /// absent rather than as bad base64.
        /// </summary>
        public static Boolean IsNullOrWhiteSpaceReplacement(String s)
        {
            // A null string skips the scan and falls through to the final true, the same as an
            // empty string, whose loop runs zero times.
            if (s != null)
            {
                for (int i = 0; i < s.Length; i++)
                {
                    // The first character that is not whitespace ends the scan early with false,
                    // so the cost depends only on how many leading whitespace characters there
                    // are.
                    if (!Char.IsWhiteSpace(s[i]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// From a xml data base64 string, returns the corresponding bytes array.
        /// If the string has not a legal value, adds a new IllegalModelValue into m_errors.
        /// </summary>
        /// <param name="command">A command that we are reading.</param> 
        /// <param name="base64Data">A base64String that we are going to transform into bytes</param>
        /// <returns>If there is a base64String, returns a bytes array. null in other case</returns>
        private byte[] GetBytesFromBase64IfAny_OrAddErrorIfIllegalValue(Command command, String base64Data)
        {
            // A blank or missing value counts as no icon and returns null without adding an error.
            // The Read...Xml callers pass "" when the IconData attribute is absent, so they land
            // here.
            if (IsNullOrWhiteSpaceReplacement(base64Data))
            {
                return null;
            }

            Byte[] iconData = null;
            // Convert.FromBase64String throws FormatException for characters outside the base64
            // alphabet or an invalid length. For example, "abc" has three characters, which is not
            // a whole number of four-character groups, so it throws. Only FormatException is
            // caught, and any other exception passes to the caller.
            try
            {
                iconData = System.Convert.FromBase64String(base64Data);
            }
            catch (FormatException)
            {
                //Checks if The command that we are reading is a declared type. In that case, add the corresponding error into m_errors.
                GeneralCommand gc = command as GeneralCommand;
                // Picks the error's object type by testing the command in the order
                // GeneralCommand, Processing, Report, and records that object's number with the
                // attribute name "IconData". A command of any other type gets no error entry, yet
                // null is still returned. The caller cannot tell that case from an empty
                // attribute.
                if (gc != null)
                {
                    m_errors.Add(new IllegalModelValue(ModelObjectType.GeneralCommand, gc.GeneralCommandNo,
                       "IconData"));
                }
                else
                { 
                    Processing p = command as Processing;
                    if (p != null)
                    {
                        m_errors.Add(new IllegalModelValue(ModelObjectType.Processing, p.ProcessingNo,
                            "IconData"));
                    }
                    else
                    {
                        Report r = command as Report;
                        if (r != null)
                        {
                            m_errors.Add(new IllegalModelValue(ModelObjectType.Report, r.ReportNo,
                              "IconData"));
                        }
                    }
                }
            }
            // Stays null when decoding fails, so the object being built keeps a null IconData and
            // reading continues. Bad icon data never stops a command, processing or report from
            // loading; m_errors is the only trace.
            return iconData;
        }


        /// <summary>
        /// Exposes the m_errors reference itself, not a copy. Callers see errors added after they
        /// fetched the list, and the property is null until a subclass assigns the list.
        /// </summary>
        internal List<LoadContributionError> Errors { get { return m_errors; } }

        /// <summary>
        /// Reads the contribution header, which exists only in the byte format. The fixed order is
        /// an Int16 vendor number, a string vendor name, an Int16 contribution number, then strings
        /// for name, description and version, then an Int32 data conversion version. Changing the
        /// order here without changing the writer shifts every later value.
        /// </summary>
        protected Contribution DecompressContribution()
        {
            Contribution contribution = new Contribution();

            contribution.VendorNo = GetInt16();
            contribution.VendorName = GetString();
            contribution.ContributionNo = GetInt16();
            contribution.Name = GetString();
            contribution.Description = GetString();
            contribution.Version = GetString();
            contribution.DataConversionVersionNo = GetInt32();
            // Design-time data carries a table of next model numbers after the header. Runtime
            // data stops at the version number, so the loop must be skipped or the next object's
            // bytes would be taken as table entries.
            if (!m_isRuntime)
            {
                // The count prefix gives the number of type/number pairs that follow. A count of
                // zero or a negative count reads nothing further.
                Int32 numberOfObjects = GetInt32();
                for (Int32 i = 0; i < numberOfObjects; i++)
                {
                    // Each pair is an Int32 cast to ModelObjectType and then an Int64 next number,
                    // stored under that type. The cast accepts any Int32, including values with no
                    // named enum member.
                    ModelObjectType modelObjectType = (ModelObjectType)GetInt32();
                    Int64 nextNo = GetInt64();
                    contribution.m_nextModelNumbers[modelObjectType] = nextNo;
                }
            }

            return contribution;
        }

        /// <summary>
        /// Turns a comma-separated attribute into a list of Int64, accepting decimal or 0x-prefixed
        /// hexadecimal entries. For example, "5,0x1A,,7" gives [5, 26, 7], and "" gives an empty
        /// list. A malformed or out-of-range entry throws FormatException or OverflowException out
        /// of the method, and the XML readers that call it do not catch these.
        /// </summary>
        private static List<Int64> GetListFromCsv(string csvList)
        {
            List<Int64> returnList = new List<Int64>();
            foreach (string s in csvList.Split(','))
            {
                // Split keeps empty pieces, so a trailing comma ("1,2,"), a doubled comma, or a
                // wholly empty attribute yields empty strings. This check drops them instead of
                // failing the parse.
                if (!String.IsNullOrEmpty(s))
                {
                    Int64 number;
                    // The prefix check is ordinal and case-sensitive and looks only at the very
                    // start. "0X1A" and " 0x1A" both go to the decimal branch and throw
                    // FormatException there.
                    if (s.StartsWith("0x", StringComparison.Ordinal))
                    {
                        // Parses the digits after "0x" as hexadecimal, so "0x1A" becomes "1A" and
                        // then 26. HexNumber reads the digits as a two's-complement bit pattern
                        // and allows no sign. "0xFFFFFFFFFFFFFFFF" therefore gives -1, and more
                        // than 16 digits overflows.
                        number = Int64.Parse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // NumberStyles.Integer allows a leading sign and surrounding whitespace,
                        // so " -3" parses as -3. Decimal points and thousands separators are
                        // rejected.
                        number = Int64.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture);
                    }
                    returnList.Add(number);
                }
            }
            return returnList;
        }

        /// <summary>
        /// Dispatches on m_readAsXml. In XML mode the result may be null, as described below, while
        /// the byte path always builds a TextTag.
        /// </summary>
        internal TextTag GetTextTag()
        {
            if (m_readAsXml)
            {
                return ReadTextTagXml();
            }
            return DecompressTextTag();
        }

        /// <summary>
        /// Reads the current TextTag data and advance the reader to the next TextTag node.
        /// </summary>
        internal TextTag ReadTextTagXml()
        {
            // An element without attributes yields null. So does the state after ReadToFollowing
            // found no further TextTag and left the reader at end of input, where HasAttributes is
            // false. In that case nothing is advanced, so calling again returns null again.
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            TextTag textTag = new TextTag();

            string stringValue = string.Empty;
            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            // Identifier, TextNo and Group are all required. A missing one returns null before the
            // reader moves, and the partly filled TextTag is discarded.
            if (stringValue == null)
                return null;

            textTag.Identifier = stringValue;
            stringValue = m_xmlTextReaderSub.GetAttribute("TextNo");
            if (stringValue == null)
                return null;

            // TextNo accepts "0x"-prefixed hex or decimal, so both "0x10" and "16" give 16. A
            // value that does not parse throws out of the method; it is not recorded in m_errors
            // the way IconData problems are.
            textTag.TextNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("Group");
            if (stringValue == null)
                return null;

            textTag.Group = stringValue;

            // The return value of ReadToFollowing is ignored. When no later TextTag element
            // exists, the reader ends up at end of input, and the next call returns null through
            // the HasAttributes check.
            m_xmlTextReaderSub.ReadToFollowing("TextTag");
            return textTag;
        }

        /// <summary>
        /// Reads the byte form. C# object initializers assign in textual order, so the layout is a
        /// string Identifier, an Int64 TextNo, then a string Group. Reordering these lines changes
        /// which bytes land in which property.
        /// </summary>
        internal TextTag DecompressTextTag()
        {
            return new TextTag {
                Identifier = GetString(), 
                TextNo = GetInt64(), 
                Group = GetString()
            };
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal GeneralCommand GetGeneralCommand()
        {
            if (m_readAsXml)
            {
                return ReadGeneralCommandXml();
            }
            return DecompressGeneralCommand();
        }

        /// <summary>
        /// Reads the current GeneralCommand data and advance the reader to the next GeneralCommand node.
        /// </summary>
        internal GeneralCommand ReadGeneralCommandXml()
        {
            // Required attributes are Identifier, ImageId, SeparatorBefore, ExecutionAccess,
            // RequiredModuleFlags, GeneralCommandNo, ControlId, MenuItemType and the four flags
            // EnabledAlsoIfEditing, DisabledIfExcessSession, ExceptFromFunctionAccess and Dialog.
            // AltBigIdentifier, IconData, TextTag, DescriptionTextTag and Shortcut are optional.
            // Attributes are looked up by name, so their order inside the element does not matter,
            // unlike the fixed order of the byte form.
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            GeneralCommand generalCommand = new GeneralCommand();

            string stringValue = string.Empty;

            // The command is linked to the model before any attribute is checked. A later null
            // return simply drops the object along with this link.
            generalCommand.Model = Model;
            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            generalCommand.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            // A missing AltBigIdentifier becomes the empty string rather than null, so consumers
            // see the same kind of value whether or not the attribute was written.
            if (stringValue == null) //Attribute AltBigIdentifier is not required. 
            {
                generalCommand.AltBigIdentifier = "";
            }
            else
            {
                generalCommand.AltBigIdentifier = stringValue;
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("ImageId");
            if (stringValue == null)
                return null;

            // Int32 attributes such as ImageId take hex too: "0x1F" gives 31. Eight hex digits
            // with the top bit set come out negative.
            generalCommand.ImageId = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            //This atribute is not required. The content is in Base64.  
            stringValue = m_xmlTextReaderSub.GetAttribute("IconData"); 
            if (stringValue == null)
            {
                // A missing IconData attribute is passed as "", which the helper treats as blank,
                // so IconData becomes null with no error.
                generalCommand.IconData = GetBytesFromBase64IfAny_OrAddErrorIfIllegalValue(generalCommand, "");
            }
            else
            {
                // A present but invalid base64 value does not abort the read. The command is still
                // returned with a null IconData, and an IllegalModelValue entry goes into
                // m_errors.
                generalCommand.IconData = GetBytesFromBase64IfAny_OrAddErrorIfIllegalValue(generalCommand, stringValue);
            }
            
            // The TextTag attribute holds a text number, not a nested element. It is stored in
            // m_textNo, and a missing attribute means 0.
            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                generalCommand.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                generalCommand.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }            
            
            // DescriptionTextTag follows the same rule as TextTag: a hex or decimal Int64 stored
            // in m_descriptionTextNo, with 0 when absent.
            stringValue = m_xmlTextReaderSub.GetAttribute("DescriptionTextTag");
            if (stringValue == null)
            {
                generalCommand.m_descriptionTextNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                generalCommand.m_descriptionTextNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                              
            
            stringValue = m_xmlTextReaderSub.GetAttribute("SeparatorBefore");
            if (stringValue == null)
                return null;

            // Only the exact string "1" counts as true. "0", "true", "True" and " 1" all give
            // false, while an absent attribute makes the whole command null.
            generalCommand.SeparatorBefore = stringValue == "1";

            stringValue = m_xmlTextReaderSub.GetAttribute("ExecutionAccess");
            if (stringValue == null)
                return null;

            // Enum-valued attributes are parsed as plain decimal Int32 with no hex branch, so
            // "0x2" throws FormatException. Any integer is cast without a range check.
            generalCommand.ExecutionAccess = (Access)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("RequiredModuleFlags");
            if (stringValue == null)
                return null;

            // Flags often arrive in hex. "0x0005" gives 5, and "0xFFFFFFFF" gives -1 with all 32
            // bits set, because HexNumber reads the digits as a two's-complement Int32.
            generalCommand.RequiredModuleFlags = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("GeneralCommandNo");
            if (stringValue == null)
                return null;

            // GeneralCommandNo is an Int64, so up to 16 hex digits fit. The value is parsed here,
            // after IconData has already been handled above.
            generalCommand.GeneralCommandNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("ControlId");
            if (stringValue == null)
                return null;

             // ControlId is required and parsed like ImageId, as a hex or decimal Int32.
             generalCommand.ControlId = stringValue.StartsWith("0x", StringComparison.Ordinal)
                ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            //Attribute Shortcut is not required.
            stringValue = m_xmlTextReaderSub.GetAttribute("Shortcut");
            // A missing Shortcut becomes the empty string, like AltBigIdentifier.
            if (stringValue == null) 
            {
                generalCommand.Shortcut = "";
            }
            else
            {
                generalCommand.Shortcut = stringValue;
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("MenuItemType");
            if (stringValue == null)
                return null;

            // MenuItemType is required and, as with the other enums, must be written in decimal.
            generalCommand.MenuItemType = (MenuItemType)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("EnabledAlsoIfEditing");
            if (stringValue == null)
                return null;

            // These four flags are all required. A missing one returns null even though every
            // earlier attribute has already been parsed into the discarded object.
            generalCommand.EnabledAlsoIfEditing = stringValue == "1";

            stringValue = m_xmlTextReaderSub.GetAttribute("DisabledIfExcessSession");
            if (stringValue == null)
                return null;

            generalCommand.DisabledIfExcessSession = stringValue == "1";

            stringValue = m_xmlTextReaderSub.GetAttribute("ExceptFromFunctionAccess");
            if (stringValue == null)
                return null;

            generalCommand.ExceptFromFunctionAccess = stringValue == "1";

            stringValue = m_xmlTextReaderSub.GetAttribute("Dialog");
            if (stringValue == null)
                return null;

            generalCommand.Dialog = stringValue == "1";

            // Moves past this element to the next GeneralCommand element in document order. This
            // step runs only on success, so a null return leaves the reader on the failing
            // element.
            m_xmlTextReaderSub.ReadToFollowing("GeneralCommand");
            return generalCommand;
        }

        /// <summary>
        /// Byte form of a general command, read in initializer order: Identifier, AltBigIdentifier,
        /// ImageId, a binary IconData blob, two Int64 text numbers, SeparatorBefore,
        /// ExecutionAccess, RequiredModuleFlags, GeneralCommandNo, ControlId, Shortcut,
        /// MenuItemType and four Booleans. This path never touches m_errors and does not test
        /// m_isRuntime.
        /// </summary>
        internal GeneralCommand DecompressGeneralCommand()
        {
            return new GeneralCommand {
                Model = Model,
                Identifier = GetString(),
                AltBigIdentifier = GetString(),
                ImageId = GetInt32(),
                IconData = GetBinary(),
                m_textNo = GetInt64(),
                m_descriptionTextNo = GetInt64(),
                SeparatorBefore = GetBoolean(),
                ExecutionAccess = (Access)GetInt32(),
                RequiredModuleFlags = GetInt32(),
                GeneralCommandNo = GetInt64(),
                ControlId = GetInt32(),
                Shortcut = GetString(),
                MenuItemType = (MenuItemType)GetInt32(),
                EnabledAlsoIfEditing = GetBoolean(),
                DisabledIfExcessSession = GetBoolean(),
                ExceptFromFunctionAccess = GetBoolean(),
                Dialog = GetBoolean()
            };
        }

        /// <summary>
        /// Reads one Int32 and casts it to DomainTypeNo. There is no XML counterpart or Get
        /// dispatcher for this kind here.
        /// </summary>
        internal DomainType DecompressDomainType()
        {
            return new DomainType {
                DomainTypeNo = (DomainTypeNo) GetInt32()
            };
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Domain GetDomain()
        {
            if (m_readAsXml)
            {
                return ReadDomainXml();
            }
            return DecompressDomain();
        }

        /// <summary>
        /// Reads the current Domain data and advance the reader to the next Domain node.
        /// </summary>
        internal Domain ReadDomainXml()
        {
            // Beyond the attribute check, Identifier, DomainNo, DataType, Length and ColumnWidth
            // are required in every mode, and DomainTypeNo is required only in design-time mode.
            // The other attributes fall back to defaults: 0 for TextTypeNo, TextTag and
            // FixedDecimals, -1 for IncludeValue and FieldJustification, and false for both
            // fixed-decimal flags.
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Domain d = new Domain();

            string stringValue = string.Empty;

            d.Model = Model;
            // Runtime data has no domain type, matching DecompressDomain, which also reads
            // DomainTypeNo only when m_isRuntime is false.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("DomainTypeNo");
                if (stringValue == null)
                    return null;

                // DomainTypeNo must be decimal, since it is cast to an enum without a hex branch.
                d.m_domainTypeNo = (DomainTypeNo)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            d.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                d.AltBigIdentifier = "";
            }
            else
            {
                d.AltBigIdentifier = stringValue;
            }            
            
            // DomainNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("DomainNo");
            if (stringValue == null)
                return null;

            d.DomainNo = 
                stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // TextTypeNo is optional, defaults to 0 and accepts hex.
            stringValue = m_xmlTextReaderSub.GetAttribute("TextTypeNo");
            if (stringValue == null)
            {
                d.TextTypeNo = Int32.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                d.TextTypeNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                d.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                d.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            // An absent IncludeValue becomes -1 rather than 0, the same default Column and
            // DomainMember use. A written "0" therefore stays distinguishable from an absent
            // attribute.
            stringValue = m_xmlTextReaderSub.GetAttribute("IncludeValue");
            if (stringValue == null)
            {
                d.IncludeValue = Int32.Parse("-1", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                d.IncludeValue = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // DataType is required and must be a decimal enum value.
            stringValue = m_xmlTextReaderSub.GetAttribute("DataType");
            if (stringValue == null)
                return null;

            d.DataType = (DataType)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // Length is required and accepts hex, for example "0x20" gives 32.
            stringValue = m_xmlTextReaderSub.GetAttribute("Length");
            if (stringValue == null)
                return null;

            d.Length = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            //The CultureInfo is invariant, and uses the dot character as a decimal separator for both format and parse.
            stringValue = m_xmlTextReaderSub.GetAttribute("ColumnWidth");
            // Decimal.Parse with only a format provider uses NumberStyles.Number. That allows a
            // sign, a dot as decimal point and commas as thousands separators, so "1,234.5" gives
            // 1234.5. Hex and exponents are not accepted, so "0x10" or "1E2" throws
            // FormatException.
            if (stringValue == null)
                return null;

            d.ColumnWidth = Decimal.Parse(stringValue, CultureInfo.InvariantCulture);

            // Both fixed-decimal flags are optional and default to false. Only an exact "1" sets
            // them.
            stringValue = m_xmlTextReaderSub.GetAttribute("StoreFixedDecimals");
            if (stringValue == null)
            {
                d.StoreFixedDecimals = false;
            }
            else
            {
                d.StoreFixedDecimals = stringValue == "1";
            }            
            
           stringValue = m_xmlTextReaderSub.GetAttribute("DisplayFixedDecimals");
            if (stringValue == null)
            {
                d.DisplayFixedDecimals = false;
            }
            else
            {
                d.DisplayFixedDecimals = stringValue == "1";
            }
                
            // FixedDecimals is optional, defaults to 0 and accepts hex.
            stringValue = m_xmlTextReaderSub.GetAttribute("FixedDecimals");
            if (stringValue == null)
            {
                d.FixedDecimals = Int32.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                d.FixedDecimals = stringValue.StartsWith("0x", StringComparison.Ordinal)
                                                 ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                                                 : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            // An absent FieldJustification is cast from -1. A written value must be decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("FieldJustification");
            if (stringValue == null)
            {
                d.FieldJustification = (FieldJustification)Int32.Parse("-1", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                d.FieldJustification = (FieldJustification)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // Advances to the next Domain element. When none remains, the reader stops at end of
            // input and the next call returns null.
            m_xmlTextReaderSub.ReadToFollowing("Domain");
            return d;
        }

        /// <summary>
        /// Byte form of a domain: an optional Int32 DomainTypeNo, then Identifier,
        /// AltBigIdentifier, Int64 DomainNo, Int32 TextTypeNo, Int64 text number, Int32
        /// IncludeValue, Int32 DataType, Int32 Length, a decimal ColumnWidth, two Booleans, Int32
        /// FixedDecimals and Int32 FieldJustification.
        /// </summary>
        internal Domain DecompressDomain()
        {
            Domain d = new Domain();

            d.Model = Model;
            // Present only in design-time data. Skipping this one read in runtime mode keeps every
            // following field aligned.
            if (!m_isRuntime)
                d.m_domainTypeNo = (DomainTypeNo)GetInt32();
            d.Identifier = GetString();
            d.AltBigIdentifier = GetString();
            d.DomainNo = GetInt64();
            d.TextTypeNo = GetInt32();
            d.m_textNo = GetInt64();
            d.IncludeValue = GetInt32();
            d.DataType = (DataType)GetInt32();
            d.Length = GetInt32();
            // ColumnWidth is the only decimal read in this class; every other number here is an
            // Int16, Int32 or Int64.
            d.ColumnWidth = GetDecimal();
            d.StoreFixedDecimals = GetBoolean();
            d.DisplayFixedDecimals = GetBoolean();
            d.FixedDecimals = GetInt32();
            d.FieldJustification = (FieldJustification)GetInt32();
            return d;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal DomainMember GetDomainMember()
        {
            if (m_readAsXml)
            {
                return ReadDomainMemberXml();
            }
            return DecompressDomainMember();
        }

        /// <summary>
        /// Reads a domain member from attributes. Identifier and ValueNo are required, DomainNo is
        /// required only in design-time mode, TextTag defaults to 0, and IncludeValue defaults to
        /// -1.
        /// </summary>
        internal DomainMember ReadDomainMemberXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            DomainMember dm = new DomainMember();

            string stringValue = string.Empty;

            dm.Model = Model;
            // The owning domain number is only present in design-time data, in both formats.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("DomainNo");
                if (stringValue == null)
                    return null;

                dm.m_domainNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            dm.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                dm.AltBigIdentifier = "";
            }
            else
            {
                dm.AltBigIdentifier = stringValue;
            }
            
            // ValueNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("ValueNo");
            if (stringValue == null)
                return null;

            dm.ValueNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                dm.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                dm.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            // An absent IncludeValue becomes -1, matching the Domain and Column readers.
            stringValue = m_xmlTextReaderSub.GetAttribute("IncludeValue");
            if (stringValue == null)
            {
                dm.IncludeValue = Int32.Parse("-1", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                dm.IncludeValue = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // Advances to the next DomainMember element only after every required attribute was
            // found.
            m_xmlTextReaderSub.ReadToFollowing("DomainMember");
            return dm;
        }

        /// <summary>
        /// Byte form: an Int64 DomainNo only in design-time mode, then Identifier,
        /// AltBigIdentifier, Int64 ValueNo, Int64 text number and Int32 IncludeValue.
        /// </summary>
        internal DomainMember DecompressDomainMember()
        {
            DomainMember dm = new DomainMember();
            dm.Model = Model;
            if (!m_isRuntime)
                dm.m_domainNo = GetInt64();
            dm.Identifier = GetString();
            dm.AltBigIdentifier = GetString();
            dm.ValueNo = GetInt64();
            dm.m_textNo = GetInt64();
            dm.IncludeValue = GetInt32();
            return dm;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Folder GetFolder()
        {
            if (m_readAsXml)
            {
                return ReadFolderXml();
            }
            return DecompressFolder();
        }

        /// <summary>
        /// Reads a folder from attributes. Identifier and FolderNo are required in every mode,
        /// ParentFolderNo only in design-time mode, and TextTag defaults to 0.
        /// </summary>
        internal Folder ReadFolderXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Folder f = new Folder();

            string stringValue = string.Empty;

            f.Model = Model;
            // Runtime data carries no parent folder link, matching DecompressFolder.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("ParentFolderNo");
                if (stringValue == null)
                    return null;

                f.m_parentFolderNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            f.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                f.AltBigIdentifier = "";
            }
            else
            {
                f.AltBigIdentifier = stringValue;
            }
            
            // FolderNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("FolderNo");
            if (stringValue == null)
                return null;

            f.FolderNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                f.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                f.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // Advances to the next Folder element after a successful read.
            m_xmlTextReaderSub.ReadToFollowing("Folder");
            return f;
        }

        /// <summary>
        /// Byte form: an Int64 parent folder number only in design-time mode, then Identifier,
        /// AltBigIdentifier, Int64 FolderNo and Int64 text number.
        /// </summary>
        internal Folder DecompressFolder()
        {
            Folder f = new Folder();
            f.Model = Model;
            if (!m_isRuntime)
            {
                f.m_parentFolderNo = GetInt64();
            }
            f.Identifier = GetString();
            f.AltBigIdentifier = GetString();
            f.FolderNo = GetInt64();
            f.m_textNo = GetInt64();
            return f;
        }


        /// <summary>
        /// Reads one Int32 and casts it to DatabaseTypeNo, like DecompressDomainType, with no XML
        /// form here.
        /// </summary>
        internal DatabaseType DecompressDatabaseType()
        {
            return new DatabaseType {
                DatabaseTypeNo = (DatabaseTypeNo) GetInt32()
            };
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Table GetTable()
        {
            if (m_readAsXml)
            {
                return ReadTableXml();
            }
            return DecompressTable();
        }

        /// <summary>
        /// The largest attribute set. Identifier, TableNo, SqlName, PrimaryKeyColumns,
        /// StandardVisibleColumns and the six changed-date, changed-time, changed-by-user,
        /// edit-status, process-number and checksum column references are required. Everything else
        /// is optional, defaulting to 0, false or the enum value cast from 0.
        /// </summary>
        internal Table ReadTableXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Table t = new Table();

            string stringValue = string.Empty;

            t.Model = Model;
            // Unlike DomainTypeNo on domains, DatabaseTypeNo is optional here even in design-time
            // mode and defaults to the enum value cast from 0. In runtime mode it is not looked up
            // at all.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("DatabaseTypeNo");
                if (stringValue == null)
                {
                    t.m_databaseTypeNo = (DatabaseTypeNo)Int32.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
                    
                }
                else
                {
                    // Must be decimal, because it is cast to an enum without a hex branch.
                    t.m_databaseTypeNo = (DatabaseTypeNo) Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
                }
                
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            t.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                t.AltBigIdentifier = "";
            }
            else
            {
                t.AltBigIdentifier = stringValue;
            }
            
            // TableNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("TableNo");
            if (stringValue == null)
                return null;

            t.TableNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                t.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                                 ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                                 : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            // SqlName is required, but an empty attribute value is accepted as an empty name.
            stringValue = m_xmlTextReaderSub.GetAttribute("SqlName");
            if (stringValue == null)
                return null;

            t.SqlName = stringValue;

            // View, PrimaryKeyClustered and FormView are optional flags that are true only for an
            // exact "1".
            stringValue = m_xmlTextReaderSub.GetAttribute("View");
            if (stringValue == null)
            {
                t.View = false;
            }
            else
            {
                t.View = stringValue == "1";
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("PrimaryKeyClustered");
            if (stringValue == null)
            {
                t.PrimaryKeyClustered = false;
            }
            else
            {
                t.PrimaryKeyClustered = stringValue == "1";
            }
                                    
            // OrgUnitClass and the four access levels default to the enum values cast from 0 when
            // absent, and must be decimal when present.
            stringValue = m_xmlTextReaderSub.GetAttribute("OrgUnitClass");
            if (stringValue == null)
            {
                t.OrgUnitClass = (OrgUnitClass)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.OrgUnitClass = (OrgUnitClass)Int32.Parse(stringValue,  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("ReadAccess");
            if (stringValue == null)
            {
                t.ReadAccess = (Access)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture); 
            }
            else
            {
                t.ReadAccess = (Access)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("InsertAccess");
            if (stringValue == null)
            {
                t.InsertAccess = (Access)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture); 
            }
            else
            {
                t.InsertAccess = (Access)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("UpdateAccess");
            if (stringValue == null)
            {
                t.UpdateAccess = (Access)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture); 
            }
            else
            {
                t.UpdateAccess = (Access)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("DeleteAccess");
            if (stringValue == null)
            {
                t.DeleteAccess = (Access)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture); 
            }
            else
            {
                t.DeleteAccess = (Access)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            // Availability follows the same default-0, decimal-only rule as the access levels.
            stringValue = m_xmlTextReaderSub.GetAttribute("Availability");
            if (stringValue == null)
            {
                t.Availability = (Availability)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture); 
            }
            else
            {
                t.Availability = (Availability)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            // The attribute is named Folder but holds the folder number. It is stored in
            // m_folderNo, defaults to 0 and accepts hex.
            stringValue = m_xmlTextReaderSub.GetAttribute("Folder");
            if (stringValue == null)
            {
                t.m_folderNo = Int64.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);            
            }
            else
            {
                t.m_folderNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("FormView");
            if (stringValue == null)
            {
                t.FormView = false;
            }
            else
            {
                t.FormView = stringValue == "1";
            }

            // Required, but it may be empty: "" yields an empty list and "0x10,0x11" yields [16,
            // 17]. The parsed list replaces m_primaryKeyColumnNos, whereas DecompressTable appends
            // to the existing list.
            stringValue = m_xmlTextReaderSub.GetAttribute("PrimaryKeyColumns");
            if (stringValue == null)
                return null;

            t.m_primaryKeyColumnNos = GetListFromCsv(stringValue);

            // Parsed the same way as PrimaryKeyColumns, into a new list that replaces the table's
            // field.
            stringValue = m_xmlTextReaderSub.GetAttribute("StandardVisibleColumns");
            if (stringValue == null)
                return null;

            t.m_standardVisibleColumnNos = GetListFromCsv(stringValue);

            // NameColumn and the three created-date, created-time and created-by-user references
            // are optional and default to 0.
            stringValue = m_xmlTextReaderSub.GetAttribute("NameColumn");
            if (stringValue == null)
            {
                t.m_nameColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_nameColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("CreatedDateColumn");
            if (stringValue == null)
            {
                t.m_createdDateColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_createdDateColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("CreatedTimeColumn");
            if (stringValue == null)
            {
                t.m_createdTimeColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_createdTimeColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("CreatedByUserColumn");
            if (stringValue == null)
            {
                t.m_createdByUserColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_createdByUserColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // From here through CheckSumColumn the column references are required. A table element
            // missing any one of them makes the method return null.
            stringValue = m_xmlTextReaderSub.GetAttribute("ChangedDateColumn");
            if (stringValue == null)
                return null;

            t.m_changedDateColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("ChangedTimeColumn");
            if (stringValue == null)
                return null;

            t.m_changedTimeColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("ChangedByUserColumn");
            if (stringValue == null)
                return null;

            t.m_changedByUserColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("EditStatusColumn");
            if (stringValue == null)
                return null;

            t.m_editStatusColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("ProcessNoColumn");
            if (stringValue == null)
                return null;

            t.m_processNoColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("CheckSumColumn");
            if (stringValue == null)
                return null;

            t.m_checkSumColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // LineNoColumn and the references after it are optional again and default to 0 when
            // absent.
            stringValue = m_xmlTextReaderSub.GetAttribute("LineNoColumn");
            if (stringValue == null)
            {
                t.m_lineNoColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_lineNoColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("SortSeqNoColumn");
            if (stringValue == null)
            {
                t.m_sortSeqNoColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_sortSeqNoColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("FontFamilyColumn");
            if (stringValue == null)
            {
                t.m_fontFamilyColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_fontFamilyColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("FontSizeColumn");
            if (stringValue == null)
            {
                t.m_fontSizeColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_fontSizeColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("FontStyleColumn");
            if (stringValue == null)
            {
                t.m_fontStyleColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_fontStyleColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("LineFlagsColumn");
            if (stringValue == null)
            {
                t.m_lineFlagsColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_lineFlagsColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            // The attribute SuggestedJoinRelation fills m_suggestedJoinRelationNo. Both it and
            // LockRelation hold relation numbers, not column numbers.
            stringValue = m_xmlTextReaderSub.GetAttribute("SuggestedJoinRelation");
            if (stringValue == null)
            {
                t.m_suggestedJoinRelationNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_suggestedJoinRelationNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("LockRelation");
            if (stringValue == null)
            {
                t.m_lockRelationNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_lockRelationNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            // ClusteredIndex holds an index number and defaults to 0.
            stringValue = m_xmlTextReaderSub.GetAttribute("ClusteredIndex");
            if (stringValue == null)
            {
                t.m_clusteredIndexNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                t.m_clusteredIndexNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // Advances to the next Table element only after all required attributes were present.
            m_xmlTextReaderSub.ReadToFollowing("Table");

            return t;
        }

        /// <summary>
        /// Byte form of a table. It reads an optional Int32 DatabaseTypeNo, Identifier,
        /// AltBigIdentifier, Int64 TableNo, Int64 text number, SqlName, two Booleans, five Int32
        /// enum values, an Int64 folder number and a Boolean FormView. Two count-prefixed Int64
        /// lists follow, then nineteen Int64 column, relation and index references.
        /// </summary>
        internal Table DecompressTable()
        {
            Table t = new Table();
            t.Model = Model;
            // The database type is present only in design-time data, just as the XML reader looks
            // it up only in that mode.
            if (!m_isRuntime)
                t.m_databaseTypeNo = (DatabaseTypeNo)GetInt32();
            t.Identifier = GetString();
            t.AltBigIdentifier = GetString();
            t.TableNo = GetInt64();
            t.m_textNo = GetInt64();
            t.SqlName = GetString();
            t.View = GetBoolean();
            t.PrimaryKeyClustered = GetBoolean();
            t.OrgUnitClass = (OrgUnitClass)GetInt32();
            t.ReadAccess = (Access)GetInt32();
            t.InsertAccess = (Access)GetInt32();
            t.UpdateAccess = (Access)GetInt32();
            t.DeleteAccess = (Access)GetInt32();
            t.Availability = (Availability)GetInt32();
            t.m_folderNo = GetInt64();
            t.FormView = GetBoolean();
            // The list is stored as an Int32 count and then that many Int64 column numbers. A
            // count of 0 or less adds nothing, and a count of 3 consumes exactly three Int64
            // values.
            int number = GetInt32(); //Primary Key Size
            for (int i = 0; i < number; i++)
            {
                t.m_primaryKeyColumnNos.Add(GetInt64());
            }

            // The count variable is reused for the standard visible columns, stored the same way
            // as the primary key list.
            number = GetInt32();
            for (int i = 0; i < number; i++)
            {
                t.m_standardVisibleColumnNos.Add(GetInt64());
            }

            // The nineteen references start with NameColumn and end with ClusteredIndex, in the
            // same order the XML attributes are looked up. The XML order is irrelevant there, but
            // here each line's position fixes which bytes it takes.
            t.m_nameColumnNo = GetInt64();
            t.m_createdDateColumnNo = GetInt64();
            t.m_createdTimeColumnNo = GetInt64();
            t.m_createdByUserColumnNo = GetInt64();
            t.m_changedDateColumnNo = GetInt64();
            t.m_changedTimeColumnNo = GetInt64();
            t.m_changedByUserColumnNo = GetInt64();
            t.m_editStatusColumnNo = GetInt64();
            t.m_processNoColumnNo = GetInt64();
            t.m_checkSumColumnNo = GetInt64();
            t.m_lineNoColumnNo = GetInt64();
            t.m_sortSeqNoColumnNo = GetInt64();
            t.m_fontFamilyColumnNo = GetInt64();
            t.m_fontSizeColumnNo = GetInt64();
            t.m_fontStyleColumnNo = GetInt64();
            t.m_lineFlagsColumnNo = GetInt64();
            t.m_suggestedJoinRelationNo = GetInt64();
            t.m_lockRelationNo = GetInt64();
            t.m_clusteredIndexNo = GetInt64();
            return t;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Column GetColumn()
        {
            if (m_readAsXml)
            {
                return ReadColumnXml();
            }
            return DecompressColumn();
        }

        /// <summary>
        /// Reads a column from attributes. Unlike Domain or Table, no Model is assigned here, and
        /// DecompressColumn does not assign one either. Identifier, ColumnNo, SqlName and DomainNo
        /// are required in every mode, and TableNo only in design-time mode. The rest default to 0,
        /// -1 for IncludeValue, or false.
        /// </summary>
        internal Column ReadColumnXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Column c = new Column();

            string stringValue = string.Empty;

            // The owning table number appears only in design-time data, matching the conditional
            // read in DecompressColumn.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("TableNo");
                if (stringValue == null)
                    return null;

                c.m_tableNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            c.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                c.AltBigIdentifier = "";
            }
            else
            {
                c.AltBigIdentifier = stringValue;
            }
            
            
            // ColumnNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("ColumnNo");
            if (stringValue == null)
                return null;

            c.ColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                c.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                                 ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                                 : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            
            // An absent IncludeValue becomes -1, the same default Domain and DomainMember use.
            stringValue = m_xmlTextReaderSub.GetAttribute("IncludeValue");
            if (stringValue == null)
            {
                c.IncludeValue = Int32.Parse("-1", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.IncludeValue = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            // SqlName is required, and an empty value is kept as an empty string.
            stringValue = m_xmlTextReaderSub.GetAttribute("SqlName");
            if (stringValue == null)
                return null;
            
            c.SqlName = stringValue;

            // DomainNo is required in every mode here, whereas DomainMember reads its DomainNo
            // only in design-time mode.
            stringValue = m_xmlTextReaderSub.GetAttribute("DomainNo");
            if (stringValue == null)
                return null;

            c.m_domainNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            
            // OrgUnitClass, ReadAccess, WriteAccess and Availability default to the enum values
            // cast from 0 and must be decimal when written.
            stringValue = m_xmlTextReaderSub.GetAttribute("OrgUnitClass");
            if (stringValue == null)
            {
                c.OrgUnitClass = (OrgUnitClass)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture); 
            }
            else
            {
                c.OrgUnitClass = (OrgUnitClass)Int32.Parse(stringValue,  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("ReadAccess");
            if (stringValue == null)
            {
                c.ReadAccess = (Access)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.ReadAccess = (Access)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("WriteAccess");
            if (stringValue == null)
            {
                c.WriteAccess = (Access)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.WriteAccess = (Access)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("Availability");
            if (stringValue == null)
            {
                c.Availability = (Availability)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture); 
            }
            else
            {
                c.Availability = (Availability)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // Incremental, BreakValues, PrinterSetting and AccumulateOnMerge are optional flags
            // that are true only for an exact "1".
            stringValue = m_xmlTextReaderSub.GetAttribute("Incremental");
            if (stringValue == null)
            {
                c.Incremental = false;
            }
            else
            {
                c.Incremental = stringValue == "1";
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("BreakValues");
            if (stringValue == null)
            {
                c.BreakValues = false;
            }
            else
            {
                c.BreakValues = stringValue == "1";
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("PrinterSetting");
            if (stringValue == null)
            {
                c.PrinterSetting = false;
            }
            else
            {
                c.PrinterSetting = stringValue == "1";
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("AccumulateOnMerge");
            if (stringValue == null)
            {
                c.AccumulateOnMerge = false;
            }
            else
            {
                c.AccumulateOnMerge = stringValue == "1";
            }
                        
            // Recalculation, Formatting, ViewZero, DebitCreditType and CurrencyHandling are
            // optional enums that default to the value cast from 0 and are written in decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("Recalculation");
            if (stringValue == null)
            {
                c.Recalculation = (Recalculation)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.Recalculation = (Recalculation)Int32.Parse(stringValue,  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("Formatting");
            if (stringValue == null)
            {
                c.Formatting = (Formatting)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.Formatting = (Formatting)Int32.Parse(stringValue,  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("ViewZero");
            if (stringValue == null)
            {
                c.ViewZero = (ViewZero)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.ViewZero = (ViewZero)Int32.Parse(stringValue,  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("DebitCreditType");
            if (stringValue == null)
            {
                c.DebitCreditType = (DebitCreditType)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.DebitCreditType = (DebitCreditType)Int32.Parse(stringValue,  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            // The column references from DebitCreditColumnNo through BackupOfColumnNo are optional
            // Int64 values that accept hex and default to 0.
            stringValue = m_xmlTextReaderSub.GetAttribute("DebitCreditColumnNo");
            if (stringValue == null)
            {
                c.m_debitCreditColumnNo = Int64.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.m_debitCreditColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("ViewInCreditColumnNo");
            if (stringValue == null)
            {
                c.m_viewInCreditColumnNo = Int64.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.m_viewInCreditColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("CurrencyHandling");
            if (stringValue == null)
            {
                c.CurrencyHandling = (CurrencyHandling)Int32.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.CurrencyHandling = (CurrencyHandling)Int32.Parse(stringValue,  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("CurrencyNoColumnNo");
            if (stringValue == null)
            {
                c.m_currencyNoColumnNo = Int64.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.m_currencyNoColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("ExchangeRateColumnNo");
            if (stringValue == null)
            {
                c.m_exchangeRateColumnNo = Int64.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.m_exchangeRateColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("CurrencyValueColumnNo");
            if (stringValue == null)
            {
                c.m_currencyValueColumnNo = Int64.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.m_currencyValueColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("BackupOfColumnNo");
            if (stringValue == null)
            {
                c.m_backupOfColumnNo = Int64.Parse("0",  NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                c.m_backupOfColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // Advances to the next Column element after a successful read.
            m_xmlTextReaderSub.ReadToFollowing("Column");
            return c;
        }

        /// <summary>
        /// Byte form of a column in the same field order as the XML lookups. It reads an optional
        /// Int64 TableNo, two strings, Int64 ColumnNo, Int64 text number, Int32 IncludeValue,
        /// SqlName and Int64 DomainNo. Then come four Int32 enums, four Booleans, four more Int32
        /// enums mixed with two Int64 references, and the last four Int64 column references.
        /// </summary>
        internal Column DecompressColumn()
        {
            Column c = new Column();
            if (!m_isRuntime)
                c.m_tableNo = GetInt64();
            c.Identifier = GetString();
            c.AltBigIdentifier = GetString();
            c.ColumnNo = GetInt64();
            c.m_textNo = GetInt64();
            c.IncludeValue = GetInt32();
            c.SqlName = GetString();
            c.m_domainNo = GetInt64();
            c.OrgUnitClass = (OrgUnitClass)GetInt32();
            c.ReadAccess = (Access)GetInt32();
            c.WriteAccess = (Access)GetInt32();
            c.Availability = (Availability)GetInt32();
            c.Incremental = GetBoolean();
            c.BreakValues = GetBoolean();
            c.PrinterSetting = GetBoolean();
            c.AccumulateOnMerge = GetBoolean();
            c.Recalculation = (Recalculation)GetInt32();
            c.Formatting = (Formatting)GetInt32();
            c.ViewZero = (ViewZero)GetInt32();
            c.DebitCreditType = (DebitCreditType)GetInt32();
            c.m_debitCreditColumnNo = GetInt64();
            c.m_viewInCreditColumnNo = GetInt64();
            c.CurrencyHandling = (CurrencyHandling)GetInt32();
            c.m_currencyNoColumnNo = GetInt64();
            c.m_exchangeRateColumnNo = GetInt64();
            c.m_currencyValueColumnNo = GetInt64();
            c.m_backupOfColumnNo = GetInt64();
            return c;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Relation GetRelation()
        {
            if (m_readAsXml)
            {
                return ReadRelationXml();
            }
            return DecompressRelation();
        }

        /// <summary>
        /// Reads a relation from attributes, with no Model assignment. Identifier, RelationNo,
        /// FromColumns, ToTableNo and ToColumns are required in every mode, and FromTableNo only in
        /// design-time mode. SwitchOfColumnNo defaults to 0, SwitchValue to -1, NoLookup to false,
        /// and Necessity and DeleteRule to the enum values cast from 0.
        /// </summary>
        internal Relation ReadRelationXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Relation r = new Relation();

            string stringValue = string.Empty;

            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            r.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                r.AltBigIdentifier = "";
            }
            else
            {
                r.AltBigIdentifier = stringValue;
            }
            
            // RelationNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("RelationNo");
            if (stringValue == null)
                return null;

            r.RelationNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // The source table is a design-time link. In runtime mode it is skipped here and in
            // DecompressRelation alike.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("FromTableNo");
                if (stringValue == null)
                    return null;

                r.m_fromTableNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // Required comma-separated list. An empty value gives a relation with no source
            // columns, and entries may mix decimal and 0x-hex, for example "3,0x4".
            stringValue = m_xmlTextReaderSub.GetAttribute("FromColumns");
            if (stringValue == null)
                return null;

            r.m_fromColumnNos = GetListFromCsv(stringValue);

            stringValue = m_xmlTextReaderSub.GetAttribute("SwitchOfColumnNo");
            if (stringValue == null)
            {
                r.m_switchOfColumnNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                r.m_switchOfColumnNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            // An absent SwitchValue becomes -1, not 0, so an explicit "0" remains a real switch
            // value.
            stringValue = m_xmlTextReaderSub.GetAttribute("SwitchValue");
            if (stringValue == null)
            {
                r.SwitchValue = Int32.Parse("-1", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                r.SwitchValue = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // ToTableNo is required in every mode, unlike FromTableNo, which is only read in
            // design-time mode.
            stringValue = m_xmlTextReaderSub.GetAttribute("ToTableNo");
            if (stringValue == null)
                return null;

            r.m_toTableNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // Target column numbers are parsed the same way as FromColumns and replace the
            // relation's list.
            stringValue = m_xmlTextReaderSub.GetAttribute("ToColumns");
            if (stringValue == null)
                return null;

            r.m_toColumnNos = GetListFromCsv(stringValue);

            // NoLookup is optional and true only for an exact "1".
            stringValue = m_xmlTextReaderSub.GetAttribute("NoLookup");
            if (stringValue == null)
            {
                r.NoLookup = false;
            }
            else
            {
                r.NoLookup = stringValue == "1";
            }
                        
            // Necessity and DeleteRule default to the enum values cast from 0 and must be decimal
            // when present.
            stringValue = m_xmlTextReaderSub.GetAttribute("Necessity");
            if (stringValue == null)
            {
                r.Necessity = (Necessity)Int32.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
                
            }
            else
            {
                r.Necessity = (Necessity)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("DeleteRule");
            if (stringValue == null)
            {
                r.DeleteRule = (DeleteRule)Int32.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
                
            }
            else
            {
                r.DeleteRule = (DeleteRule)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // Advances to the next Relation element after a successful read.
            m_xmlTextReaderSub.ReadToFollowing("Relation");
            return r;
        }

        /// <summary>
        /// Byte form: Identifier, AltBigIdentifier and Int64 RelationNo, then an optional Int64
        /// source table. Next come a count-prefixed Int64 list of source columns, an Int64 switch
        /// column, an Int32 SwitchValue, an Int64 target table, a second count-prefixed list, a
        /// Boolean and two Int32 enums. Each list count is read fresh, so the two lists may differ
        /// in length.
        /// </summary>
        internal Relation DecompressRelation()
        {
            Relation r = new Relation();
            r.Identifier = GetString();
            r.AltBigIdentifier = GetString();
            r.RelationNo = GetInt64();
            if (!m_isRuntime)
                r.m_fromTableNo = GetInt64();
            int numberOfColumns = GetInt32();
            for (int i = 0; i < numberOfColumns; i++)
                r.m_fromColumnNos.Add(GetInt64());
            r.m_switchOfColumnNo = GetInt64();
            r.SwitchValue = GetInt32();
            r.m_toTableNo = GetInt64();
            numberOfColumns = GetInt32();
            for (int i = 0; i < numberOfColumns; i++)
                r.m_toColumnNos.Add(GetInt64());
            r.NoLookup = GetBoolean();
            r.Necessity = (Necessity)GetInt32();
            r.DeleteRule = (DeleteRule)GetInt32();
            return r;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Index GetIndex()
        {
            if (m_readAsXml)
            {
                return ReadIndexXml();
            }
            return DecompressIndex();
        }

        /// <summary>
        /// Reads an index from attributes. Identifier, IndexNo, SqlName and IndexColumns are
        /// required in every mode, TableNo only in design-time mode, and no Model is assigned.
        /// </summary>
        internal Index ReadIndexXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Index i = new Index();

            string stringValue = string.Empty;

            // The owning table number appears only in design-time data, in both formats.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("TableNo");
                if (stringValue == null)
                    return null;

                i.m_tableNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            i.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                i.AltBigIdentifier = "";
            }
            else
            {
                i.AltBigIdentifier = stringValue;
            }
            
            stringValue = m_xmlTextReaderSub.GetAttribute("IndexNo");
            if (stringValue == null)
                return null;

            i.IndexNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("SqlName");
            if (stringValue == null)
                return null;

            i.SqlName = stringValue;

            // Required comma-separated list of column numbers that replaces the index's list.
            // Empty pieces are skipped, so "1,,2" gives [1, 2].
            stringValue = m_xmlTextReaderSub.GetAttribute("IndexColumns");
            if (stringValue == null)
                return null;

            i.m_indexColumnNos = GetListFromCsv(stringValue);

            // Advances to the next Index element after a successful read.
            m_xmlTextReaderSub.ReadToFollowing("Index");
            return i;
        }

        /// <summary>
        /// Byte form: an optional Int64 TableNo, Identifier, AltBigIdentifier, Int64 IndexNo,
        /// SqlName, then an Int32 count followed by that many Int64 column numbers appended to the
        /// index's list.
        /// </summary>
        internal Index DecompressIndex()
        {
            Index i = new Index();
            if (!m_isRuntime)
                i.m_tableNo = GetInt64();
            i.Identifier = GetString();
            i.AltBigIdentifier = GetString();
            i.IndexNo = GetInt64();
            i.SqlName = GetString();
            int indexColumnSize = GetInt32(); //IndexColumnSize
            for (int j = 0; j < indexColumnSize; j++)
            {
                i.m_indexColumnNos.Add(GetInt64());
            }
            return i;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Processing GetProcessing()
        {
            if (m_readAsXml)
            {
                return ReadProcessingXml();
            }
            return DecompressProcessing();
        }

        /// <summary>
        /// Shares its leading attributes and their rules with ReadGeneralCommandXml, from
        /// Identifier through RequiredModuleFlags, including optional base64 IconData and text
        /// numbers defaulting to 0. It then requires Visible, ProcessingNo and RowIndependent, plus
        /// TableNo in design-time mode.
        /// </summary>
        internal Processing ReadProcessingXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Processing p = new Processing();

            string stringValue = string.Empty;

            p.Model = Model;
            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            p.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                p.AltBigIdentifier = "";
            }
            else
            {
                p.AltBigIdentifier = stringValue;
            }
            
            stringValue = m_xmlTextReaderSub.GetAttribute("ImageId");
            if (stringValue == null)
                return null;

            p.ImageId = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

           //This atribute is not required. The content is in Base64.  
            stringValue = m_xmlTextReaderSub.GetAttribute("IconData");  
            // A missing attribute is passed as "" and gives null with no error. Invalid base64
            // gives null plus an IllegalModelValue entry typed as a Processing.
            if (stringValue == null)
            {
                p.IconData = GetBytesFromBase64IfAny_OrAddErrorIfIllegalValue(p, "");
            }
            else
            {
                p.IconData = GetBytesFromBase64IfAny_OrAddErrorIfIllegalValue(p, stringValue);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                p.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                p.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            
            stringValue = m_xmlTextReaderSub.GetAttribute("DescriptionTextTag");
            if (stringValue == null)
            {
                p.m_descriptionTextNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                p.m_descriptionTextNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                                 ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                                 : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            // SeparatorBefore, ExecutionAccess and RequiredModuleFlags are required here just as
            // for general commands. Missing any of them makes the method return null.
            stringValue = m_xmlTextReaderSub.GetAttribute("SeparatorBefore");
            if (stringValue == null)
                return null;

            p.SeparatorBefore = stringValue == "1";

            stringValue = m_xmlTextReaderSub.GetAttribute("ExecutionAccess");
            if (stringValue == null)
                return null;

            p.ExecutionAccess = (Access)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("RequiredModuleFlags");
            if (stringValue == null)
                return null;

            p.RequiredModuleFlags = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // The owning table number is read only in design-time mode, at the same position as in
            // DecompressProcessing.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("TableNo");
                if (stringValue == null)
                    return null;

                p.m_tableNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            // Visible is required and true only for an exact "1".
            stringValue = m_xmlTextReaderSub.GetAttribute("Visible");
            if (stringValue == null)
                return null;

            p.Visible = stringValue == "1";

            // ProcessingNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("ProcessingNo");
            if (stringValue == null)
                return null;

            p.ProcessingNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("RowIndependent");
            if (stringValue == null)
                return null;

            p.RowIndependent = stringValue == "1";
            // RowIndependent is the last required attribute. Once it is read, the reader moves to
            // the next Processing element.
            m_xmlTextReaderSub.ReadToFollowing("Processing");
            return p;
        }

        /// <summary>
        /// Byte form of a processing: the same first eleven fields as a general command up to
        /// RequiredModuleFlags. Then come an Int64 table number in design-time mode only, Boolean
        /// Visible, Int64 ProcessingNo and Boolean RowIndependent.
        /// </summary>
        internal Processing DecompressProcessing()
        {
            Processing p = new Processing();
            p.Model = Model;
            p.Identifier = GetString();
            p.AltBigIdentifier = GetString();
            p.ImageId = GetInt32();
            p.IconData = GetBinary();
            p.m_textNo = GetInt64();
            p.m_descriptionTextNo = GetInt64();
            p.SeparatorBefore = GetBoolean();
            p.ExecutionAccess = (Access)GetInt32();
            p.RequiredModuleFlags = GetInt32();
            if (!m_isRuntime)
                p.m_tableNo = GetInt64();
            p.Visible = GetBoolean();
            p.ProcessingNo = GetInt64();
            p.RowIndependent = GetBoolean();
            return p;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Report GetReport()
        {
            if (m_readAsXml)
            {
                return ReadReportXml();
            }
            return DecompressReport();
        }

        /// <summary>
        /// Starts like ReadProcessingXml, with the same required and optional attributes up to
        /// Visible and TableNo in design-time mode. It then requires ReportNo, SubTableNo,
        /// RelationNo, OrgUnits, FormTypeNo and AlternativeFormTypeNo, none of which has a default.
        /// </summary>
        internal Report ReadReportXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Report r = new Report();

            string stringValue = string.Empty;

            r.Model = Model;
            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            r.Identifier = stringValue;
            
            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                r.AltBigIdentifier = "";
            }
            else
            {
                r.AltBigIdentifier = stringValue;
            }
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("ImageId");
            if (stringValue == null)
                return null;

            r.ImageId = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            //This atribute is not required. The content is in Base64.  
            stringValue = m_xmlTextReaderSub.GetAttribute("IconData");  
            // A missing attribute is passed as "" and gives null with no error. Invalid base64
            // gives null plus an IllegalModelValue entry typed as a Report.
            if (stringValue == null)
            {
                r.IconData = GetBytesFromBase64IfAny_OrAddErrorIfIllegalValue(r, "");
            }
            else
            {
                r.IconData = GetBytesFromBase64IfAny_OrAddErrorIfIllegalValue(r, stringValue);
            }            

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                r.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                r.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }            
                        
            stringValue = m_xmlTextReaderSub.GetAttribute("DescriptionTextTag");
            if (stringValue == null)
            {
                r.m_descriptionTextNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                r.m_descriptionTextNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ?
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                                    
            stringValue = m_xmlTextReaderSub.GetAttribute("SeparatorBefore");
            if (stringValue == null)
                return null;

            r.SeparatorBefore = stringValue == "1";

            stringValue = m_xmlTextReaderSub.GetAttribute("ExecutionAccess");
            if (stringValue == null)
                return null;

            r.ExecutionAccess = (Access)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("RequiredModuleFlags");
            if (stringValue == null)
                return null;

            r.RequiredModuleFlags = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int32.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // The owning table number is read only in design-time mode. SubTableNo further below
            // is required in every mode.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("TableNo");
                if (stringValue == null)
                    return null;

                r.m_tableNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("Visible");
            if (stringValue == null)
                return null;

            r.Visible = stringValue == "1";

            stringValue = m_xmlTextReaderSub.GetAttribute("ReportNo");
            if (stringValue == null)
                return null;

            r.ReportNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // The sub-table, relation and both form type numbers are Int64 values that accept hex.
            // A report element without any one of them returns null.
            stringValue = m_xmlTextReaderSub.GetAttribute("SubTableNo");
            if (stringValue == null)
                return null;

            r.m_subTableNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("RelationNo");
            if (stringValue == null)
                return null;

            r.m_relationNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("OrgUnits");
            if (stringValue == null)
                return null;

            // OrgUnits is required and true only for an exact "1".
            r.OrgUnits = stringValue == "1";

            stringValue = m_xmlTextReaderSub.GetAttribute("FormTypeNo");
            if (stringValue == null)
                return null;

            r.m_formTypeNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("AlternativeFormTypeNo");
            if (stringValue == null)
                return null;

            r.m_alternativeFormTypeNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            // Advances to the next Report element after the last required attribute was parsed.
            m_xmlTextReaderSub.ReadToFollowing("Report");
            return r;
        }

        /// <summary>
        /// Byte form of a report: the processing-style prefix up to Visible, with the table number
        /// only in design-time mode. Then come Int64 ReportNo, Int64 sub-table, Int64 relation,
        /// Boolean OrgUnits and two Int64 form type numbers.
        /// </summary>
        internal Report DecompressReport()
        {
            Report r = new Report();
            r.Model = Model;
            r.Identifier = GetString();
            r.AltBigIdentifier = GetString();
            r.ImageId = GetInt32();
            r.IconData = GetBinary();
            r.m_textNo = GetInt64();
            r.m_descriptionTextNo = GetInt64();
            r.SeparatorBefore = GetBoolean();
            r.ExecutionAccess = (Access)GetInt32();
            r.RequiredModuleFlags = GetInt32();
            if (!m_isRuntime)
                r.m_tableNo = GetInt64();
            r.Visible = GetBoolean();
            r.ReportNo = GetInt64();
            r.m_subTableNo = GetInt64();
            r.m_relationNo = GetInt64();
            r.OrgUnits = GetBoolean();
            r.m_formTypeNo = GetInt64();
            r.m_alternativeFormTypeNo = GetInt64();
            return r;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Node GetNode()
        {
            if (m_readAsXml)
            {
                return ReadNodeXml();
            }
             return DecompressNode();
        }

        /// <summary>
        /// Reads a node from attributes. OwnerJobNo and ParentNodeNo are required only in
        /// design-time mode, Identifier and NodeNo in every mode, and TextTag defaults to 0.
        /// </summary>
        internal Node ReadNodeXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Node n = new Node();

            string stringValue = string.Empty;

            n.Model = Model;
            // The owner job and parent node links are both design-time data. In runtime mode
            // neither is looked up, just as DecompressNode skips both reads.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("OwnerJobNo");
                if (stringValue == null)
                    return null;

                n.m_ownerJobNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("ParentNodeNo");
                if (stringValue == null)
                    return null;

                n.m_parentNodeNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            n.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                n.AltBigIdentifier = "";
            }
            else
            {
                n.AltBigIdentifier = stringValue;
            }
            
            // NodeNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("NodeNo");
            if (stringValue == null)
                return null;

            n.NodeNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                n.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                n.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? 
                    Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            

            // Advances to the next Node element after a successful read.
            m_xmlTextReaderSub.ReadToFollowing("Node");
            
            return n;
        }

        /// <summary>
        /// Byte form: two Int64 values, owner job then parent node, present only in design-time
        /// mode. Then come Identifier, AltBigIdentifier, Int64 NodeNo and Int64 text number.
        /// </summary>
        internal Node DecompressNode()
        {
            Node n = new Node();
            n.Model = Model;
            if (!m_isRuntime)
                n.m_ownerJobNo = GetInt64();
            if (!m_isRuntime)
                n.m_parentNodeNo = GetInt64();
            n.Identifier = GetString();
            n.AltBigIdentifier = GetString();//AltBigIdentifier
            n.NodeNo = GetInt64();
            n.m_textNo = GetInt64();
            return n;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Parameter GetParameter()
        {
            if (m_readAsXml)
            {
                return ReadParameterXml();
            }
            return DecompressParameter();
        }

        /// <summary>
        /// Same structure as ReadNodeXml, with ParameterNo in place of NodeNo, plus a DomainNo
        /// attribute that is required in every mode.
        /// </summary>
        internal Parameter ReadParameterXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Parameter pa = new Parameter();

            string stringValue = string.Empty;

            pa.Model = Model;
            // Owner job and parent node are looked up only in design-time mode, in the same order
            // the byte form reads them.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("OwnerJobNo");
                if (stringValue == null)
                    return null;

                pa.m_ownerJobNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("ParentNodeNo");
                if (stringValue == null)
                    return null;

                pa.m_parentNodeNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            pa.Identifier = stringValue;
            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                pa.AltBigIdentifier = "";
            }
            else
            {
                pa.AltBigIdentifier = stringValue;
            }
            
            // ParameterNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("ParameterNo");
            if (stringValue == null)
                return null;

            pa.ParameterNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                pa.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                pa.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            // The parameter's domain number is required even in runtime mode. Without it the
            // method returns null.
            stringValue = m_xmlTextReaderSub.GetAttribute("DomainNo");
            if (stringValue == null)
                return null;

            pa.m_domainNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            m_xmlTextReaderSub.ReadToFollowing("Parameter");
            
            return pa;
        }

        /// <summary>
        /// Byte form: optional owner job and parent node Int64 values, then Identifier,
        /// AltBigIdentifier, Int64 ParameterNo, Int64 text number and Int64 domain number.
        /// </summary>
        internal Parameter DecompressParameter()
        {
            Parameter pa = new Parameter();
            pa.Model = Model;
            if (!m_isRuntime)
                pa.m_ownerJobNo = GetInt64();
            if (!m_isRuntime)
                pa.m_parentNodeNo = GetInt64();
            pa.Identifier = GetString();
            pa.AltBigIdentifier = GetString();
            pa.ParameterNo = GetInt64();
            pa.m_textNo = GetInt64();
            pa.m_domainNo = GetInt64();
            return pa;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal Result GetResult()
        {
            if (m_readAsXml)
            {
                return ReadResultXml();
            }
            return DecompressResult();
        }

        /// <summary>
        /// Mirrors ReadParameterXml with ResultNo in place of ParameterNo: design-time owner and
        /// parent links, required Identifier, ResultNo and DomainNo, and TextTag defaulting to 0.
        /// </summary>
        internal Result ReadResultXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            Result re = new Result();

            string stringValue = string.Empty;

            re.Model = Model;
            // Both owner job and parent node belong to design-time data and are skipped in runtime
            // mode, matching DecompressResult.
            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("OwnerJobNo");
                if (stringValue == null)
                    return null;

                re.m_ownerJobNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            if (!m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("ParentNodeNo");
                if (stringValue == null)
                    return null;

                re.m_parentNodeNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            re.Identifier = stringValue;

            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                re.AltBigIdentifier = "";
            }
            else
            {
                re.AltBigIdentifier = stringValue;
            }
            
            // ResultNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("ResultNo");
            if (stringValue == null)
                return null;

            re.ResultNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                re.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                re.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                                 ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                                 : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            
            // DomainNo is required in every mode, as for parameters.
            stringValue = m_xmlTextReaderSub.GetAttribute("DomainNo");
            if (stringValue == null)
                return null;

            re.m_domainNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // Advances to the next Result element after a successful read.
            m_xmlTextReaderSub.ReadToFollowing("Result");
            return re;
        }

        /// <summary>
        /// Byte form: optional owner job and parent node, then Identifier, AltBigIdentifier, Int64
        /// ResultNo, Int64 text number and Int64 domain number, the same layout as a parameter.
        /// </summary>
        internal Result DecompressResult()
        {
            Result re = new Result();
            re.Model = Model;
            if (!m_isRuntime)
                re.m_ownerJobNo = GetInt64();
            if (!m_isRuntime)
                re.m_parentNodeNo = GetInt64();
            re.Identifier = GetString();
            re.AltBigIdentifier = GetString();
            re.ResultNo = GetInt64();
            re.m_textNo = GetInt64();
            re.m_domainNo = GetInt64();
            return re;
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal MacroFunction GetMacroFunction()
        {
            if (m_readAsXml)
            {
                return ReadMacroFunctionXml();
            }
            return DecompressMacroFunction();
        }

        /// <summary>
        /// Reads a macro function from attributes. Identifier, MacroFunctionNo, MacroFunctionType,
        /// TableNo and Visible are required, and TextTag defaults to 0. No attribute here depends
        /// on m_isRuntime.
        /// </summary>
        internal MacroFunction ReadMacroFunctionXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            MacroFunction m = new MacroFunction();

            string stringValue = string.Empty;

            m.Model = Model;
            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            m.Identifier = stringValue;
            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                m.AltBigIdentifier = "";
            }
            else
            {
                m.AltBigIdentifier = stringValue;
            }
            
            // MacroFunctionNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("MacroFunctionNo");
            if (stringValue == null)
                return null;

            m.MacroFunctionNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                m.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                m.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
                        
            // MacroFunctionType must be a decimal enum value.
            stringValue = m_xmlTextReaderSub.GetAttribute("MacroFunctionType");
            if (stringValue == null)
                return null;

            m.MacroFunctionType = (MacroFunctionType)Int32.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            // Unlike processings and reports, the table number is required in every mode, and
            // DecompressMacroFunction reads it unconditionally too.
            stringValue = m_xmlTextReaderSub.GetAttribute("TableNo");
            if (stringValue == null)
                return null;

            m.m_tableNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("Visible");
            if (stringValue == null)
                return null;

            // Visible is required and true only for an exact "1".
            m.Visible = stringValue == "1";

            // Advances to the next MacroFunction element after a successful read.
            m_xmlTextReaderSub.ReadToFollowing("MacroFunction");

            return m;
        }

        internal MacroFunction DecompressMacroFunction()
        {
             // Byte form in initializer order: Identifier, AltBigIdentifier, Int64
             // MacroFunctionNo, Int64 text number, Int32 MacroFunctionType, Int64 table number and
             // Boolean Visible, with no mode-dependent fields.
             return new MacroFunction {
                Model = Model,
                Identifier = GetString(),
                AltBigIdentifier = GetString(),
                MacroFunctionNo = GetInt64(),
                m_textNo = GetInt64(),
                MacroFunctionType = (MacroFunctionType)GetInt32(),
                m_tableNo = GetInt64(),
                Visible = GetBoolean()
            };
        }

        /// <summary>
        /// Dispatches on m_readAsXml; only the XML path can return null.
        /// </summary>
        internal FormType GetFormType()
        {
            if (m_readAsXml)
            {
                return ReadFormTypeXml();
            }
            return DecompressFormType();
        }

        /// <summary>
        /// Reads a form type from attributes. Identifier, FormTypeNo and MacroFunctions are
        /// required in every mode, UsedOnReports is required only in runtime mode, and TextTag
        /// defaults to 0.
        /// </summary>
        internal FormType ReadFormTypeXml()
        {
            if (!m_xmlTextReaderSub.HasAttributes) 
                return null;

            FormType f = new FormType();

            string stringValue = string.Empty;

            f.Model = Model;
            stringValue = m_xmlTextReaderSub.GetAttribute("Identifier");
            if (stringValue == null)
                return null;

            f.Identifier = stringValue;
            stringValue = m_xmlTextReaderSub.GetAttribute("AltBigIdentifier");
            if (stringValue == null) //Attribute AltBigIdentifier is not required.                
            {
                f.AltBigIdentifier = "";
            }
            else
            {
                f.AltBigIdentifier = stringValue;
            }
            
            // FormTypeNo is required and may be written in hex or decimal.
            stringValue = m_xmlTextReaderSub.GetAttribute("FormTypeNo");
            if (stringValue == null)
                return null;

            f.FormTypeNo = stringValue.StartsWith("0x", StringComparison.Ordinal) ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);

            stringValue = m_xmlTextReaderSub.GetAttribute("TextTag");
            if (stringValue == null)
            {
                f.m_textNo = Int64.Parse("0", NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                f.m_textNo = stringValue.StartsWith("0x", StringComparison.Ordinal)
                    ? Int64.Parse(stringValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : Int64.Parse(stringValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            

            // The reverse of the other mode checks: UsedOnReports exists only in runtime data, so
            // design-time reads leave the property at its initial value.
            if (m_isRuntime)
            {
                stringValue = m_xmlTextReaderSub.GetAttribute("UsedOnReports");
                if (stringValue == null)
                    return null;

                f.UsedOnReports = stringValue == "1";
            }

            // Required comma-separated list of macro function numbers that replaces the form
            // type's list. An empty value means no macro functions.
            stringValue = m_xmlTextReaderSub.GetAttribute("MacroFunctions");
            if (stringValue == null)
                return null;

            f.m_macroFunctionNos = GetListFromCsv(stringValue);

            // Advances to the next FormType element after a successful read.
            m_xmlTextReaderSub.ReadToFollowing("FormType");
            return f;
        }

        /// <summary>
        /// Byte form: Identifier, AltBigIdentifier, Int64 FormTypeNo, Int64 text number, a Boolean
        /// UsedOnReports only in runtime mode, then an Int32 count of Int64 macro function numbers.
        /// </summary>
        internal FormType DecompressFormType()
        {
            FormType f = new FormType();
            f.Model = Model;
            f.Identifier = GetString();
            f.AltBigIdentifier = GetString();
            f.FormTypeNo = GetInt64();
            f.m_textNo = GetInt64();
            // Read only in runtime mode, at the same position as the conditional XML lookup, so
            // design-time data has no byte here.
            if (m_isRuntime)
                f.UsedOnReports = GetBoolean();
            // A count of 0 or less adds nothing; a count of 2 consumes two Int64 values appended
            // to the form type's list.
            int listSize = GetInt32();
            for (int i = 0; i < listSize; i++)
            {
                f.m_macroFunctionNos.Add(GetInt64());
            }
            return f;
        }
    }
}
