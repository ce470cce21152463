/*
 * Defines the command, domain type, domain, domain member and folder metadata objects, each built
 * by reading its fields from a ModelDecompression in a fixed positional order. Nested objects are
 * constructed inside their owner's loop, so each child consumes its own part of the stream before
 * the owner continues. Owners keep children both in a list, exposed read-only, and in a dictionary
 * keyed by the child's number. Display names are resolved when the property is read: when a
 * TextTag is present the owning Model formats its text, and otherwise the stored string is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Galbemex.BusinessModel.Meta
{
    [Serializable]
    public abstract class Command
    {
        internal long m_textNo;
        internal long m_descriptionTextNo;

        /// <summary>
        /// Empty defaults make Name and Description return an empty string, not null, when neither
        /// a tag nor a value was set.
        /// </summary>
        internal string m_name = "";
        internal string m_description = "";

        internal Command()
        {
        }

        /// <summary>
        /// The stream is positional, so these statements must keep their order, since moving one
        /// shifts every later field. Each text tag is looked up by a model number. The plain name
        /// or description string is read either way, because its bytes follow in the stream whether
        /// or not a tag is found.
        /// </summary>
        internal Command(Model model, ModelDecompression modelDecompression)
        {
            Model = model;
            Identifier = modelDecompression.GetString();
            AltBigIdentifier = modelDecompression.GetString();
            ImageId = modelDecompression.GetInt32();
            TextTag = model.__TmpGetTextTagFromLineNoIfAny(modelDecompression.GetModelNo());
            Name = modelDecompression.GetString();
            DescriptionTextTag = model.__TmpGetTextTagFromLineNoIfAny(modelDecompression.GetModelNo());
            Description = modelDecompression.GetString();
            SeparatorBefore = modelDecompression.GetBoolean();
            ExecutionAccess = (Access)modelDecompression.GetInt32();
            RequiredModuleFlags = modelDecompression.GetInt32();
        }

        internal Model Model { get; set; }

        public string Identifier { get; internal set; }

        public string AltBigIdentifier { get; internal set; }

        public int ImageId { get; internal set; }

        public byte[] IconData { get; internal set; }
        
        public TextTag TextTag { get; internal set; }
        public string Name
        {
            get
            {
                // A tag takes precedence over the stored name, and the model formats its text with
                // include value 0 and the flag off.
                if (TextTag != null)
                {
                    return Model.GetFormattedText(TextTag.TextNo, 0, false);
                }

                return m_name;
            }
            internal set
            {
                m_name = value;         
            }
        }

        public TextTag DescriptionTextTag { get; internal set; }
        public string Description
        {
            get
            {
                // Same rule as Name, applied to the description tag.
                if (DescriptionTextTag != null)
                {
                    return Model.GetFormattedText(DescriptionTextTag.TextNo, 0, false);
                }
                
                return m_description;
            }
            internal set
            {
                m_description = value;
            }
        }

        public bool SeparatorBefore { get; internal set; }

        public Access ExecutionAccess { get; internal set; }

        public int RequiredModuleFlags { get; internal set; }
    }

    [Serializable]
    public class GeneralCommand : Command
    {
        internal GeneralCommand()
        {
        }

        /// <summary>
        /// The base constructor runs first, so the command-specific fields follow the shared ones
        /// in the stream.
        /// </summary>
        internal GeneralCommand(Model model, ModelDecompression modelDecompression) : base(model, modelDecompression)
        {
            GeneralCommandNo = modelDecompression.GetModelNo();
            ControlId = modelDecompression.GetInt32();
            Shortcut = modelDecompression.GetString();
            MenuItemType = (MenuItemType)modelDecompression.GetInt32();
            EnabledAlsoIfEditing = modelDecompression.GetBoolean();
            DisabledIfExcessSession = modelDecompression.GetBoolean();
            ExceptFromFunctionAccess = modelDecompression.GetBoolean();
            Dialog = modelDecompression.GetBoolean();
        }

        public long GeneralCommandNo { get; internal set; }

        public int ControlId { get; internal set; }

        public string Shortcut { get; internal set; }

        public MenuItemType MenuItemType { get; internal set; }

        public bool EnabledAlsoIfEditing { get; internal set; }

        public bool DisabledIfExcessSession { get; internal set; }

        public bool ExceptFromFunctionAccess { get; internal set; }

        public bool Dialog { get; internal set; }
    }

    [Serializable]
    public class DomainType
    {
        /// <summary>
        /// Domains are held twice: the list keeps stream order for Domains, and the dictionary
        /// gives lookup by DomainNo; both are filled together.
        /// </summary>
        internal List<Domain> m_domains;

        internal DomainType()
        {
            m_domains = new List<Domain>();
            DomainDictionary = new Dictionary<long, Domain>();    
        }

        /// <summary>
        /// Chains to the parameterless constructor so both collections exist, then reads the type
        /// number and a count-prefixed list of domains; a repeated DomainNo makes Dictionary.Add
        /// throw ArgumentException.
        /// </summary>
        internal DomainType(Model model, ModelDecompression modelDecompression) : this()
        {
            DomainTypeNo = (DomainTypeNo)modelDecompression.GetModelNo();
            var domainCount = modelDecompression.GetInt32();
            for (int domainIndex = 0; domainIndex < domainCount; domainIndex++)
            {
                var domain = new Domain(model, this, modelDecompression);
                m_domains.Add(domain);
                DomainDictionary.Add(domain.DomainNo, domain);
            }
        }

        public DomainTypeNo DomainTypeNo { get; internal set; }

        public System.Collections.ObjectModel.ReadOnlyCollection<Domain> Domains
        {
            get
            {
                // AsReadOnly wraps the live list, so the view reflects later additions, but
                // callers cannot modify the list through it.
                return m_domains.AsReadOnly();
            }
        }

        public Dictionary<long, Domain> DomainDictionary { get; internal set; }
    }

    [Serializable]
    public class Domain
    {
        internal DomainTypeNo m_domainTypeNo;

        internal long m_textNo;

        internal List<DomainMember> m_domainMembers;

        internal string m_name = "";

        /// <summary>
        /// Being public and parameterless, this also serves MetaInfoDecompression, which sets only
        /// the data type and length; Model and TextTag stay null there, so Name returns the stored
        /// name.
        /// </summary>
        public Domain()
        {
            m_domainMembers = new List<DomainMember>();
            DomainMemberDictionary = new Dictionary<long, DomainMember>();                
        }

        /// <summary>
        /// Model is assigned before the member loop because each DomainMember takes its Model from
        /// this domain; the remaining fields follow the stream order.
        /// </summary>
        internal Domain(Model model, DomainType domainType, ModelDecompression modelDecompression) : this()
        {
            Model = model;
            DomainType = domainType;
            Identifier = modelDecompression.GetString();
            AltBigIdentifier = modelDecompression.GetString();
            DomainNo = modelDecompression.GetModelNo();
            TextTypeNo = modelDecompression.GetInt32();
            var textNo = modelDecompression.GetModelNo();
            TextTag = model.__TmpGetTextTagFromLineNoIfAny(textNo);
            IncludeValue = modelDecompression.GetInt32();
            Name = modelDecompression.GetString();
            DataType = (DataType)modelDecompression.GetInt32();
            Length = modelDecompression.GetInt32();
            ColumnWidth = modelDecompression.GetDecimal();
            StoreFixedDecimals = modelDecompression.GetBoolean();
            DisplayFixedDecimals = modelDecompression.GetBoolean();
            FixedDecimals = modelDecompression.GetInt32();
            FieldJustification = (FieldJustification)modelDecompression.GetInt32();

            var domainMemberCount = modelDecompression.GetInt32();
            for (int domainMemberIndex = 0; domainMemberIndex < domainMemberCount; domainMemberIndex++)
            {
                var domainMember = new DomainMember(this, modelDecompression);

                // For this domain, a member's IncludeValue other than -1 is treated as a model
                // number and replaced by the TextNo of the tag it resolves to; Convert.ToInt32
                // throws OverflowException if that number exceeds the int range.
                if (DomainNo == 875L) // UserField.UserField
                {
                    if (domainMember.IncludeValue != -1)
                    {
                        domainMember.IncludeValue = System.Convert.ToInt32(Model.__TmpGetTextTagFromLineNoIfAny(domainMember.IncludeValue).TextNo);
                    }
                }

                m_domainMembers.Add(domainMember);
                // A repeated ValueNo within a domain makes Dictionary.Add throw.
                DomainMemberDictionary.Add(domainMember.ValueNo, domainMember);
            }
        }

        internal Model Model { get; set; }

        public DomainType DomainType { get; internal set; }

        public string Identifier { get; internal set; }

        public string AltBigIdentifier { get; internal set; }

        public long DomainNo { get; internal set; }

        public int TextTypeNo { get; internal set; }

        public TextTag TextTag { get; internal set; }

        public int IncludeValue { get; internal set; }

        public string Name
        {
            get
            {
                if (TextTag != null)
                {
                    // Unlike commands, the domain passes its IncludeValue into the formatted text.
                    return Model.GetFormattedText(TextTag.TextNo, IncludeValue, false);
                }

                return m_name;
            }
            internal set
            {
                m_name = value;
            }
        }

        public DataType DataType { get; internal set; }

        public int Length { get; internal set; }

        public decimal ColumnWidth { get; internal set; }

        public bool StoreFixedDecimals { get; internal set; }

        public bool DisplayFixedDecimals { get; internal set; }

        public int FixedDecimals { get; internal set; }

        public FieldJustification FieldJustification { get; internal set; }

        public System.Collections.ObjectModel.ReadOnlyCollection<DomainMember> DomainMembers
        {
            get
            {

                return (m_domainMembers.AsReadOnly());
            }
        }

        public Dictionary<long, DomainMember> DomainMemberDictionary { get; internal set; }
    }

    [Serializable]
    public class DomainMember
    {
        private Domain m_domain;

        /// <summary>
        /// Set by the Domain setter, so Name can test for domain 875 without going through Domain.
        /// </summary>
        internal long m_domainNo;
        internal long m_textNo;

        private string m_name = "";

        internal DomainMember()
        {
        }

        /// <summary>
        /// Takes Model from the domain, so the domain's Model must already be set; assigning Domain
        /// also caches the domain's number.
        /// </summary>
        internal DomainMember(Domain domain, ModelDecompression modelDecompression)
        {
            Model = domain.Model;
            Domain = domain;
            Identifier = modelDecompression.GetString();
            AltBigIdentifier = modelDecompression.GetString();
            ValueNo = modelDecompression.GetModelNo();
            var textNo = modelDecompression.GetModelNo();
            TextTag = domain.Model.__TmpGetTextTagFromLineNoIfAny(textNo);
            IncludeValue = modelDecompression.GetInt32();
            Name = modelDecompression.GetString();
        }

        internal Model Model { get; set; }

        /// <summary>
        /// The member with the given value in the given domain; null when either number is 0 or
        /// unknown.
        /// </summary>
        internal DomainMember RetrieveDomainMember(long domainNo, long domainMemberNo)
        {
            // The lookup uses this member's Model rather than its own domain, so any member can
            // find others in any domain of the same model.
            Domain domain = Model.GetDomainIfAny(domainNo);
            DomainMember domainMember = null;
            if (domain != null && domainMemberNo != 0)
                domain.DomainMemberDictionary.TryGetValue(domainMemberNo, out domainMember);
            return domainMember;
        }

        public Domain Domain
        {
            get
            {
                return (m_domain);
            }
            internal set
            {
                // Requires a non-null domain, since its DomainNo is read right away.
                m_domain = value;
                m_domainNo = m_domain.DomainNo;
            }
        }

        public string Identifier { get; internal set; }

        public string AltBigIdentifier { get; internal set; }

        public long ValueNo { get; internal set; }

        public TextTag TextTag { get; internal set; }

        public int IncludeValue { get; internal set; }

        public string Name
        {
            get
            {
                if (TextTag != null)
                {
                    // The last argument is true only for members of domain 875, the same domain
                    // whose member IncludeValue the Domain constructor rewrites.
                    return Model.GetFormattedText(TextTag.TextNo, IncludeValue, m_domainNo == 875);
                }

                return m_name;
            }
            internal set
            {
                m_name = value;
            }
        }
    }
    
    [Serializable]
    public class Folder
    {
        private Folder m_parentFolder;

        internal long m_parentFolderNo;
        internal long m_textNo;

        /// <summary>
        /// Children are kept as a list in stream order and in a dictionary keyed by FolderNo.
        /// </summary>
        internal List<Folder> m_childFolders;

        internal string m_name = "";

        internal Folder()
        {
            m_childFolders = new List<Folder>();
            ChildFolderDictionary = new Dictionary<long, Folder>();
        }

        /// <summary>
        /// Reads a tree depth-first: a folder with a parent reads its identifier, alternate
        /// identifier, number, text tag and name, then its child count and children, while the root
        /// reads only the count. For a root with child A holding child B, the stream is 1, A's
        /// fields, 1, B's fields, 0.
        /// </summary>
        internal Folder(Model model, Folder parentFolder, ModelDecompression modelDecompression) : this()
        {
            Model = model;

            if (parentFolder != null)
            {
                // The parent's FolderNo has already been read, so the cached parent number is
                // correct; children of the root cache 0 because the root's FolderNo stays 0.
                ParentFolder = parentFolder;
                Identifier = modelDecompression.GetString();
                AltBigIdentifier = modelDecompression.GetString();
                FolderNo = modelDecompression.GetModelNo();
                TextTag = model.__TmpGetTextTagFromLineNoIfAny(modelDecompression.GetModelNo());
                Name = modelDecompression.GetString();
            }

            var childFolderCount = modelDecompression.GetInt32();
            for (int childFolderIndex = 0; childFolderIndex < childFolderCount; childFolderIndex++)
            {
                var childFolder = new Folder(model, this, modelDecompression);
                m_childFolders.Add(childFolder);
                // Two sibling folders with the same FolderNo make Dictionary.Add throw.
                ChildFolderDictionary.Add(childFolder.FolderNo, childFolder);
            }
        }

        internal Model Model { get; set; }

        public Folder ParentFolder
        {
            get
            {
                return (m_parentFolder);
            }
            internal set
            {
                m_parentFolder = value;
                m_parentFolderNo = value != null ? value.FolderNo : 0;
            }
        }

        public bool IsRoot
        {
            get
            {
                // True for any folder without a parent, including the root read from the stream
                // and folders made with the parameterless constructor.
                return m_parentFolder == null;
            }
        }

        public string Identifier { get; internal set; }

        public string AltBigIdentifier { get; internal set; }

        public long FolderNo { get; internal set; }

        public TextTag TextTag { get; internal set; }

        public string Name
        {
            get
            {
                if (TextTag != null)
                {
                    // Folders format their tag text with include value 0, as commands do.
                    return Model.GetFormattedText(TextTag.TextNo, 0, false);
                }

                return m_name;
            }
            internal set
            {
                m_name = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<Folder> ChildFolders
        {
            get
            {

                return (m_childFolders.AsReadOnly());
            }
        }

        public Dictionary<long, Folder> ChildFolderDictionary { get; internal set; }
    }
}
