namespace Galbemex.Core.Text {
	/// <summary>
	/// Expression evaluator specific API (unsure of the usefullness)
	/// </summary>
	public interface IConditionEvaluator {
		/// <summary>
		/// Returns the truth value of a condition written as a text expression.
		/// </summary>
		bool Evaluate(string expression);
	}


}
