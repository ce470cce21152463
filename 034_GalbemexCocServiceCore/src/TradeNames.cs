using System.Collections.Generic;

namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Represents the names of a legal entity.
    /// </summary>
    public class TradeNames
    {
        /// <summary>
        /// Creates a new instance of type <see cref="TradeNames" />.
        /// </summary>
        public TradeNames()
        {
            // Only these three lists start empty; the former statutory names, current names and
            // former names lists stay null until set.
            CurrentTradeNames = new List<string>();
            FormerTradeNames = new List<string>();
            CurrentStatutoryNames = new List<string>();
        }

        /// <summary>
        /// Gets the currently used business name.
        /// </summary>
        public string BusinessName { get; set; }

        /// <summary>
        /// Gets the currently used short business name.
        /// </summary>
        public string ShortBusinessName { get; set; }

        /// <summary>
        /// Gets a list current trade names.
        /// </summary>
        public List<string> CurrentTradeNames { get; set; }

        /// <summary>
        /// Gets a list of former trade names.
        /// </summary>
        public List<string> FormerTradeNames { get; set; }

        /// <summary>
        /// Gets a list of current statutory names. (Formerly named "CVR Names").
        /// </summary>
        public List<string> CurrentStatutoryNames { get; set; }

        /// <summary>
        /// Gets a list of former statutory names.
        /// </summary>
        public List<string> FormerStatutoryNames { get; set; }

        /// <summary>
        /// Gets a list of current names. (Formerly named "P-Names").
        /// </summary>
        public List<string> CurrentNames { get; set; }

        /// <summary>
        /// Gets a list of former names. (Formerly named "P-Names").
        /// </summary>
        public List<string> FormerNames { get; set; }
    }
}
