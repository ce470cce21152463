/*
 * Models a job's tree of controls in a parameter form and a result form that share a common base.
 * Each tree is read depth first from a compressed model stream: a constructor reads the control's
 * own fields (the root reads none), then a child count and that many children, recursively.
 * AddParameterControlsToDictionary or AddResultControlsToDictionary then fills each control's
 * child table and one flat table for the whole tree. CoreOrRuntime_BuildCrossReferences finally
 * turns stored numbers into node, relation, column, domain member and control references. Lookups
 * by number find children only after the dictionaries are filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace Galbemex.BusinessModel.Meta
{
    /// <summary>
    /// Base for both control kinds: holds layout, label text and binding data, plus the stream
    /// readers that the derived constructors call in a fixed order.
    /// </summary>
    [Serializable]
    public abstract class Control
    {
        internal Control()
        { }

        /// <summary>
        /// Records the owning job number; the stream fields are filled afterwards through the
        /// Initialize_ methods.
        /// </summary>
        internal Control(Model model, long ownerJobNo)
            : this()
        {
            this.Model = model;
            m_ownerJobNo = ownerJobNo;
        }

        internal void Initialize_Id(ModelDecompression modelDecompression)
        {
            this.Identifier = modelDecompression.GetString();
        }

        /// <summary>
        /// TextTag is resolved from the model at once, unlike the other references, which stay as
        /// numbers until cross-references are built.
        /// </summary>
        internal void Initialize_ControlTypeEtc(ModelDecompression modelDecompression)
        {
            this.ControlType = (ControlType)modelDecompression.GetInt32();
            this.TextTag = this.Model.GetTextTagIfAny(modelDecompression.GetModelNo());
            this.IncludeValue = modelDecompression.GetInt32();
            this.LabelLocation = (BoxType)modelDecompression.GetInt32();
            this.ChildLocation = (BoxType)modelDecompression.GetInt32();
            this.ChildSpacing = (BoxSpacing)modelDecompression.GetInt32();
            this.InlineAlignment = (BoxAlignment)modelDecompression.GetInt32();
            this.BlockAlignment = (BoxAlignment)modelDecompression.GetInt32();
        }

        internal void Initialize_BindNode(ModelDecompression modelDecompression)
        {
            m_bindToNodeNo = modelDecompression.GetModelNo();
        }

        /// <summary>
        /// The relation count comes first, then that many relation numbers, then the column and
        /// domain binding numbers, the flag and constant values, and the unchecked and checked
        /// values.
        /// </summary>
        internal void Initialize_BindRelationPathEtc(ModelDecompression modelDecompression)
        {
            int relationPathCount = modelDecompression.GetInt32();
            for (int relationPathIndex = 0; relationPathIndex < relationPathCount; relationPathIndex++)
            {
                m_bindToRelationNumbers.Add(modelDecompression.GetModelNo());
            }
            m_bindToColumnNo = modelDecompression.GetModelNo();
            m_bindToDomainNo  = modelDecompression.GetModelNo();
            m_bindToDomainMemberNo = modelDecompression.GetModelNo();
            this.BindToFlags = modelDecompression.GetInt64();
            this.BindToConstant = modelDecompression.GetInt64();
            this.ValuesAreFlags = modelDecompression.GetBoolean();
            this.UncheckedValue = modelDecompression.GetInt64();
            this.CheckedValue = modelDecompression.GetInt64();
        }

        /// <summary>
        /// Resolves the bound node from the job's root node, then walks the stored relation numbers
        /// from the job's table; each relation's ToTable becomes the next table searched.
        /// BindToColumn is taken from the last table reached, or from job.Table when the path is
        /// empty.
        /// </summary>
        internal virtual void CoreOrRuntime_BuildCrossReferences(Job job)
        {
            this.BindToNode = job.RootNode.GetNodeIfAny(m_bindToNodeNo);

            Table sourceTable = job.Table;
            foreach (long sourceRelationNo in m_bindToRelationNumbers)
            {
                Relation sourceRelation = sourceTable.GetFromRelationIfAny(sourceRelationNo);
                m_bindToRelationPath.Add(sourceRelation);
                sourceTable = sourceRelation.ToTable;
            }

            this.BindToColumn = sourceTable.GetColumnIfAny(m_bindToColumnNo);
        }

        /// <summary>
        /// Looks the stored member number up in the given domain's member dictionary; if the domain
        /// is null or lacks that member, BindToDomainMember keeps its current value.
        /// </summary>
        protected void Build_BindToDomainMember(Domain bindToDomain)
        {
            if (bindToDomain != null)
            {
                DomainMember domainMember = null;
                if (bindToDomain.DomainMemberDictionary.TryGetValue(m_bindToDomainMemberNo, out domainMember))
                {
                    this.BindToDomainMember = domainMember;
                }
            }
        }

        internal Model Model { get; set; }

        internal long m_ownerJobNo;

        internal long m_textNo;

        public string Identifier { get; internal set; }

        public ControlType ControlType { get; internal set; }

        public TextTag TextTag { get; internal set; }

        public int IncludeValue { get; internal set; }

        /// <summary>
        /// Uses the model's current culture and the default text modification.
        /// </summary>
        public string Name
        {
            get
            {
                return this.GetName(TextModification.TextModification_Default);
            }
        }

        public string GetName(TextModification textModification = null)
        {
            return this.GetName(this.Model.CultureId, textModification);
        }

        /// <summary>
        /// Returns an empty string when there is no text tag. Otherwise every '@' in the culture's
        /// text is replaced by IncludeValue, unless that is -1, before the modification is applied:
        /// text 'Row @' with IncludeValue 3 becomes 'Row 3'.
        /// </summary>
        public string GetName(int cultureId, TextModification textModification = null)
        {
            if (this.TextTag == null)
            {
                return string.Empty;
            }
            string name = this.Model.GetText(this.TextTag.TextNo, cultureId);
            if (this.IncludeValue != -1)
            {
                name = name.Replace("@", this.IncludeValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            if (textModification != null)
            {
                name = textModification.ModifyText(name);
            }
            return name;
        }

        public BoxType LabelLocation { get; internal set; }

        public BoxType ChildLocation { get; internal set; }

        public BoxSpacing ChildSpacing { get; internal set; }

        public BoxAlignment InlineAlignment { get; internal set; }

        public BoxAlignment BlockAlignment { get; internal set; }

        /// <summary>
        /// Each derived class decides this by whether it has a parent.
        /// </summary>
        public abstract bool IsRoot
        {
            get;
        }

        public Node BindToNode { get; internal set; }
        internal long m_bindToNodeNo;

        /// <summary>
        /// Filled by CoreOrRuntime_BuildCrossReferences, one entry per stored relation number.
        /// </summary>
        internal List<Relation> m_bindToRelationPath = new List<Relation>();
        public ReadOnlyCollection<Relation> BindToRelationPath
        {
            get
            {
                return m_bindToRelationPath.AsReadOnly();
            }
        }
        /// <summary>
        /// Numbers as read from the stream, kept until the path can be resolved.
        /// </summary>
        internal List<long> m_bindToRelationNumbers = new List<long>();

        public Column BindToColumn { get; internal set; }
        internal long m_bindToColumnNo;

        public DomainMember BindToDomainMember { get; internal set; }
        internal long m_bindToDomainNo;
        internal long m_bindToDomainMemberNo;

        public long BindToFlags { get; internal set; }

        public long BindToConstant { get; internal set; }

        public bool ValuesAreFlags { get; internal set; }

        public long UncheckedValue { get; internal set; }

        public long CheckedValue { get; internal set; }
    }

    /// <summary>
    /// A control in the parameter tree; children are owned in a list and also indexed by number in
    /// ChildParameterControlDictionary.
    /// </summary>
    [Serializable]
    public class ParameterControl : Control
    {
        /// <summary>
        /// Leaves an empty child list and an empty dictionary, so neither is null.
        /// </summary>
        internal ParameterControl()
        {
            m_childParameterControls = new List<ParameterControl>();
            this.ChildParameterControlDictionary = new Dictionary<long, ParameterControl>();
        }

        /// <summary>
        /// With a null parent this is the root: none of its own fields are read, ParameterControlNo
        /// stays 0, and only its children follow. Children get the owner job number only when this
        /// control is the root, so under a root built with job 5 the direct children record 5 and
        /// deeper controls record 0.
        /// </summary>
        internal ParameterControl(Model model, ParameterControl parentParameterControl, long ownerJobNo, Job job, ModelDecompression modelDecompression)
            : base(model, ownerJobNo)
        {
            if (parentParameterControl != null)
            {
                this.ParentParameterControl = parentParameterControl;
                this.Initialize_Id(modelDecompression);
                this.ParameterControlNo = modelDecompression.GetModelNo();
                this.Initialize_ControlTypeEtc(modelDecompression);
                m_spanToRow_ParameterControlNo = modelDecompression.GetModelNo();
                m_locateInColumn_ParameterControlNo = modelDecompression.GetModelNo();
                m_spanToColumn_ParameterControlNo = modelDecompression.GetModelNo();
                m_activeParameterControlNo = modelDecompression.GetModelNo();
                this.Initialize_BindNode(modelDecompression);
                m_bindToParameterNo = modelDecompression.GetModelNo();
                this.Initialize_BindRelationPathEtc(modelDecompression);
            }
            m_childParameterControls = new List<ParameterControl>();
            int childCount = modelDecompression.GetInt32();
            for (int childIndex = 0; childIndex < childCount; childIndex++)
            {
                // IsRoot reflects the parent set above (null for the root). Each child reads its
                // own data and all its descendants from the same stream before the next child is
                // read.
                m_childParameterControls.Add(new ParameterControl(this.Model, this, (this.IsRoot) ? m_ownerJobNo : 0, job, modelDecompression));
            }
            // Stays empty here; AddParameterControlsToDictionary fills it once the whole tree has
            // been read.
            this.ChildParameterControlDictionary = new Dictionary<long, ParameterControl>();
        }

        private ParameterControl m_parentParameterControl;
        public ParameterControl ParentParameterControl
        {
            get
            {
                return m_parentParameterControl;
            }
            // Also stores the parent's number, or 0 for the root.
            internal set
            {
                m_parentParameterControl = value;
                m_parentParameterControlNo = (value!=null) ? value.ParameterControlNo : 0;
            }
        }
        internal long m_parentParameterControlNo;

        public override bool IsRoot
        {
            get
            {
                return m_parentParameterControl == null;
            }
        }

        public long ParameterControlNo { get; internal set; }

        /// <summary>
        /// Number 0 means no reference and returns null without searching.
        /// </summary>
        internal ParameterControl GetParameterControlIfAny(long parameterControlNo, bool recursivelyDownward)
        {
            if (parameterControlNo == 0)
            {
                return null;
            }
            return GetParameterControlIfAny_Kernel(parameterControlNo, recursivelyDownward);
        }

        /// <summary>
        /// Checks this control's direct children first, then, when asked, searches each child's
        /// subtree in list order and returns the first match. The control itself is never matched,
        /// only its descendants.
        /// </summary>
        private ParameterControl GetParameterControlIfAny_Kernel(long parameterControlNo, bool recursivelyDownward)
        {
            ParameterControl parameterControl = null;
            if (this.ChildParameterControlDictionary.TryGetValue(parameterControlNo, out parameterControl))
            {
                return parameterControl;
            }
            if (recursivelyDownward)
            {
                foreach (ParameterControl childParameterControl in m_childParameterControls)
                {
                    parameterControl = childParameterControl.GetParameterControlIfAny_Kernel(parameterControlNo, recursivelyDownward);
                    if (parameterControl != null)
                    {
                        return parameterControl;
                    }
                }
            }
            return null;
        }

        public ParameterControl SpanToRow_ParameterControl { get; internal set; }
        internal long m_spanToRow_ParameterControlNo;

        public ParameterControl LocateInColumn_ParameterControl { get; internal set; }
        internal long m_locateInColumn_ParameterControlNo;

        public ParameterControl SpanToColumn_ParameterControl { get; internal set; }
        internal long m_spanToColumn_ParameterControlNo;

        public Parameter BindToParameter { get; internal set; }
        internal long m_bindToParameterNo;

        internal List<ParameterControl> m_childParameterControls;
        public ReadOnlyCollection<ParameterControl> ChildParameterControls
        {
            get
            {
                return m_childParameterControls.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds the number of descendants, not counting this control: a root with two children that
        /// each have one child adds 4.
        /// </summary>
        internal void CountParameterControls(ref int parameterControlCount)
        {
            parameterControlCount += m_childParameterControls.Count;
            foreach (ParameterControl childParameterControl in m_childParameterControls)
            {
                childParameterControl.CountParameterControls(ref parameterControlCount);
            }
        }

        /// <summary>
        /// Rebuilds this control's child dictionary and adds every descendant, parents before their
        /// children, to the shared flat dictionary. Dictionary.Add throws if a number appears twice
        /// in the tree or is already in the shared dictionary.
        /// </summary>
        internal void AddParameterControlsToDictionary(Dictionary<long, ParameterControl> parameterControlDictionary)
        {
            this.ChildParameterControlDictionary = new Dictionary<long, ParameterControl>(m_childParameterControls.Count);
            foreach (ParameterControl childParameterControl in m_childParameterControls)
            {
                this.ChildParameterControlDictionary.Add(childParameterControl.ParameterControlNo, childParameterControl);
                parameterControlDictionary.Add(childParameterControl.ParameterControlNo, childParameterControl);
                childParameterControl.AddParameterControlsToDictionary(parameterControlDictionary);
            }
        }

        public Dictionary<long, ParameterControl> ChildParameterControlDictionary { get; internal set; }

        /// <summary>
        /// Base resolution runs first because the domain fallback below uses BindToColumn. The span
        /// references are searched through the whole tree from the job's root control, while the
        /// active control is looked for only among this control's direct children.
        /// </summary>
        internal override void CoreOrRuntime_BuildCrossReferences(Job job)
        {
            base.CoreOrRuntime_BuildCrossReferences(job);

            this.SpanToRow_ParameterControl = job.RootParameterControl.GetParameterControlIfAny(m_spanToRow_ParameterControlNo, recursivelyDownward: true);
            this.LocateInColumn_ParameterControl = job.RootParameterControl.GetParameterControlIfAny(m_locateInColumn_ParameterControlNo, recursivelyDownward: true);
            this.SpanToColumn_ParameterControl = job.RootParameterControl.GetParameterControlIfAny(m_spanToColumn_ParameterControlNo, recursivelyDownward: true);
            this.ActiveParameterControl = this.GetParameterControlIfAny(m_activeParameterControlNo, false);

            this.BindToParameter = job.RootNode.GetParameterIfAny(m_bindToParameterNo);

            // Runs only when a member number was stored: the domain comes from the explicit domain
            // number if non-zero, otherwise from the bound parameter, otherwise from the bound
            // column, otherwise null.
            if (m_bindToDomainMemberNo != 0)
            {
                Domain bindToDomain = m_bindToDomainNo != 0 ? this.Model.GetDomainIfAny(m_bindToDomainNo) : this.BindToParameter != null ? this.BindToParameter.Domain : this.BindToColumn != null ? this.BindToColumn.Domain : null;
                this.Build_BindToDomainMember(bindToDomain);
            }

            // Recurses so that one call on the root resolves every control in the tree.
            foreach (ParameterControl childParameterControl in m_childParameterControls)
            {
                childParameterControl.CoreOrRuntime_BuildCrossReferences(job);
            }
        }

        public ParameterControl ActiveParameterControl { get; internal set; }
        internal long m_activeParameterControlNo;
    }

    /// <summary>
    /// Result-tree counterpart of ParameterControl, with the same reading, indexing and resolving
    /// steps, binding to a Result instead of a Parameter.
    /// </summary>
    [Serializable]
    public class ResultControl : Control
    {
        internal ResultControl()
        {
            m_childResultControls = new List<ResultControl>();
            this.ChildResultControlDictionary = new Dictionary<long, ResultControl>();
        }

        /// <summary>
        /// The root (null parent) reads no fields of its own and keeps ResultControlNo at 0; direct
        /// children of the root receive the owner job number and deeper controls get 0.
        /// </summary>
        internal ResultControl(Model model, ResultControl parentResultControl, long ownerJobNo, Job job, ModelDecompression modelDecompression)
            : base(model, ownerJobNo)
        {
            if (parentResultControl != null)
            {
                this.ParentResultControl = parentResultControl;
                this.Initialize_Id(modelDecompression);
                this.ResultControlNo = modelDecompression.GetModelNo();
                this.Initialize_ControlTypeEtc(modelDecompression);
                m_spanToRow_ResultControlNo = modelDecompression.GetModelNo();
                m_locateInColumn_ResultControlNo = modelDecompression.GetModelNo();
                m_spanToColumn_ResultControlNo = modelDecompression.GetModelNo();
                m_activeResultControlNo = modelDecompression.GetModelNo();
                this.Initialize_BindNode(modelDecompression);
                m_bindToResultNo = modelDecompression.GetModelNo();
                this.Initialize_BindRelationPathEtc(modelDecompression);
            }
            m_childResultControls = new List<ResultControl>();
            int childCount = modelDecompression.GetInt32();
            for (int childIndex = 0; childIndex < childCount; childIndex++)
            {
                // Each child consumes its whole subtree from the stream before the next child is
                // read.
                m_childResultControls.Add(new ResultControl(this.Model, this, (this.IsRoot) ? m_ownerJobNo : 0, job, modelDecompression));
            }
            // Stays empty until AddResultControlsToDictionary runs.
            this.ChildResultControlDictionary = new Dictionary<long, ResultControl>();
        }

        private ResultControl m_parentResultControl;
        public ResultControl ParentResultControl
        {
            get
            {
                return m_parentResultControl;
            }
            internal set
            {
                m_parentResultControl = value;
                // Also stores the parent's number, or 0 for the root.
                m_parentResultControlNo = (value != null) ? value.ResultControlNo : 0;
            }
        }
        internal long m_parentResultControlNo;

        public override bool IsRoot
        {
            get
            {
                return m_parentResultControl == null;
            }
        }

        public long ResultControlNo { get; internal set; }

        /// <summary>
        /// Number 0 returns null; otherwise direct children are checked first, then, when
        /// requested, each child's subtree depth first.
        /// </summary>
        internal ResultControl GetResultControlIfAny(long resultControlNo, bool recursivelyDownward)
        {
            if (resultControlNo == 0)
            {
                return null;
            }
            return GetResultControlIfAny_Kernel(resultControlNo, recursivelyDownward);
        }

        private ResultControl GetResultControlIfAny_Kernel(long resultControlNo, bool recursivelyDownward)
        {
            ResultControl resultControl = null;
            if (this.ChildResultControlDictionary.TryGetValue(resultControlNo, out resultControl))
            {
                return resultControl;
            }
            if (recursivelyDownward)
            {
                foreach (ResultControl childResultControl in m_childResultControls)
                {
                    resultControl = childResultControl.GetResultControlIfAny_Kernel(resultControlNo, recursivelyDownward);
                    if (resultControl != null)
                    {
                        return resultControl;
                    }
                }
            }
            return null;
        }

        public ResultControl SpanToRow_ResultControl { get; internal set; }
        internal long m_spanToRow_ResultControlNo;

        public ResultControl LocateInColumn_ResultControl { get; internal set; }
        internal long m_locateInColumn_ResultControlNo;

        public ResultControl SpanToColumn_ResultControl { get; internal set; }
        internal long m_spanToColumn_ResultControlNo;

        public Result BindToResult { get; internal set; }
        internal long m_bindToResultNo;

        internal List<ResultControl> m_childResultControls;
        public ReadOnlyCollection<ResultControl> ChildResultControls
        {
            get
            {
                return m_childResultControls.AsReadOnly();
            }
        }

        /// <summary>
        /// Counts descendants only: a root with three childless children adds 3.
        /// </summary>
        internal void CountResultControls(ref int resultControlCount)
        {
            resultControlCount += m_childResultControls.Count;
            foreach (ResultControl childResultControl in m_childResultControls)
            {
                childResultControl.CountResultControls(ref resultControlCount);
            }
        }

        /// <summary>
        /// Parents are added before their children; a duplicate number makes Dictionary.Add throw.
        /// </summary>
        internal void AddResultControlsToDictionary(Dictionary<long, ResultControl> resultControlDictionary)
        {
            this.ChildResultControlDictionary = new Dictionary<long, ResultControl>(m_childResultControls.Count);
            foreach (ResultControl childResultControl in m_childResultControls)
            {
                this.ChildResultControlDictionary.Add(childResultControl.ResultControlNo, childResultControl);
                resultControlDictionary.Add(childResultControl.ResultControlNo, childResultControl);
                childResultControl.AddResultControlsToDictionary(resultControlDictionary);
            }
        }

        public Dictionary<long, ResultControl> ChildResultControlDictionary { get; internal set; }

        /// <summary>
        /// Base resolution runs first so BindToColumn is ready for the domain fallback; span
        /// references are searched through the whole tree from the job's root control, while the
        /// active control is sought among direct children only.
        /// </summary>
        internal override void CoreOrRuntime_BuildCrossReferences(Job job)
        {
            base.CoreOrRuntime_BuildCrossReferences(job);

            this.SpanToRow_ResultControl = job.RootResultControl.GetResultControlIfAny(m_spanToRow_ResultControlNo, recursivelyDownward: true);
            this.LocateInColumn_ResultControl = job.RootResultControl.GetResultControlIfAny(m_locateInColumn_ResultControlNo, recursivelyDownward: true);
            this.SpanToColumn_ResultControl = job.RootResultControl.GetResultControlIfAny(m_spanToColumn_ResultControlNo, recursivelyDownward: true);
            this.ActiveResultControl = this.GetResultControlIfAny(m_activeResultControlNo, false);

            this.BindToResult = job.RootNode.GetResultIfAny(m_bindToResultNo);

            // Domain order of precedence: the explicit domain number, then the bound result's
            // domain, then the bound column's domain.
            if (m_bindToDomainMemberNo != 0)
            {
                Domain bindToDomain = m_bindToDomainNo != 0 ? this.Model.GetDomainIfAny(m_bindToDomainNo) : this.BindToResult != null ? this.BindToResult.Domain : this.BindToColumn != null ? this.BindToColumn.Domain : null;
                this.Build_BindToDomainMember(bindToDomain);
            }

            // Recurses so that one call on the root resolves the whole tree.
            foreach (ResultControl childResultControl in m_childResultControls)
            {
                childResultControl.CoreOrRuntime_BuildCrossReferences(job);
            }
        }

        public ResultControl ActiveResultControl { get; internal set; }
        internal long m_activeResultControlNo;
    }
}
