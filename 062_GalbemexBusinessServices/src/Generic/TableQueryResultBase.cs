/*
 * Carries a table query outcome: error flags, per-condition and per-sort-column results, and a
 * counter summary for each. Data arrives through DecompressConditionsAndSortColumns, which derived
 * classes call after the base constructor, because that constructor reads nothing.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic {
	[DataContract]
	public abstract class TableQueryResultBase : ExtensibleData {
		/// <summary>
		/// Backing fields let the decompress helpers fill them through out parameters, which
		/// auto-properties cannot be passed as.
		/// </summary>
		OutcomeCounters m_conditionOutcome;
		OutcomeCounters m_sortColumnOutcome;

		internal TableQueryResultBase() { }

		internal TableQueryResultBase(Decompression decompression) {
		}

		internal void DecompressConditionsAndSortColumns(Decompression decompression) {
			// Stream order is flags, then condition results, then sort column results.
			this.QueryErrorFlags = (QueryErrorFlags)decompression.GetInt32();
			this.ConditionResults = new ReadOnlyCollection<ConditionResult>(ConditionResult.DecompressConditionResults(decompression, out m_conditionOutcome));
			this.SortColumnResults = new ReadOnlyCollection<SortColumnResult>(SortColumnResult.DecompressSortColumnResults(decompression, out m_sortColumnOutcome));
		}

		[DataMember]
		public QueryErrorFlags QueryErrorFlags { get; set; }

		[DataMember]
		public OutcomeCounters ConditionOutcome {
			get { return m_conditionOutcome; }
			set { m_conditionOutcome = value; }
		}

		[DataMember]
		public ReadOnlyCollection<ConditionResult> ConditionResults { get; set; }

		[DataMember]
		public OutcomeCounters SortColumnOutcome {
			get { return m_sortColumnOutcome; }
			set { m_sortColumnOutcome = value; }
		}

		[DataMember]
		public ReadOnlyCollection<SortColumnResult> SortColumnResults { get; set; }
	}
}
