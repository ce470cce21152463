/*
 * Aggregate functions. None is zero, and most statistical functions have a plain and a Distinct
 * variant at consecutive values.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum AggregateFunction
	{
		None = 0,
		Sum = 1,
		SumDistinct = 2,
		Average = 3,
		AverageDistinct = 4,
		Count = 5,
		CountDistinct = 6,
		Minimum = 7,
		Maximum = 8,
		Variance = 9,
		VarianceDistinct = 10,
		VariancePopulation = 11,
		VariancePopulationDistinct = 12,
		StandardDeviation = 13,
		StandardDeviationDistinct = 14,
		StandardDeviationPopulation = 15,
		StandardDeviationPopulationDistinct = 16,
	}
}
