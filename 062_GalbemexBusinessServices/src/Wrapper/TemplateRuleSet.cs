/*
 * Pairs a Template with the name of one of its rule sets, or with null to select all of them.
 */
namespace Galbemex.BusinessServices.Wrapper
{
    public class TemplateRuleSet
    {
        #region Properties and fields

        private readonly Template m_template;
        private readonly string m_ruleSetNameOrNullIfAll;

        public Template Template
        {
            get { return m_template; }
        }

        public string RuleSetNameOrNullIfAll
        {
            get { return m_ruleSetNameOrNullIfAll; }
        }

        #endregion

        public TemplateRuleSet(Template template)
            : this(template, null)
        {
        }

        /// <summary>
        /// A null ruleSetName selects every rule set in the template. Neither argument is checked
        /// here.
        /// </summary>
        public TemplateRuleSet(Template template, string ruleSetName)
        {
            m_template = template;
            m_ruleSetNameOrNullIfAll = ruleSetName;
        }
    }
}
