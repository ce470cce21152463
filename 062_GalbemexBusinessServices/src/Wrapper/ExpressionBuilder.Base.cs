/*
 * Collects a flat list of expressions from a chain of calls. Operator and left-parenthesis calls
 * only set pending state; the next operand call (column, literal, variable, row count, aggregate
 * or if) appends a new expression that takes that state and then resets it. Closing parentheses
 * are also stored on expressions, and each expression holds either opening parentheses before it
 * or closing ones after it, as chosen by ParenthesesAfter. Subclasses supply the target collection
 * through Expressions and can take, through UpdateLastConditionWithParentheses, a closing
 * parenthesis that has no matching opening inside the list.
 */
using System;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
	public abstract class ExpressionBuilder
	{
		internal abstract System.Collections.ObjectModel.Collection<Expression> Expressions
		{
			get;
		}

		/// <summary>
		/// Operator for the next appended expression. It is reset to Add after each one, so the
		/// first expression and any expression not preceded by Compute get Add.
		/// </summary>
		internal ArithmeticOperator m_arithmeticOperatorInNextExpression;

		/// <summary>
		/// Opening parentheses counted by LeftParenthesis since the last expression; they are given
		/// to the next expression and then reset to 0.
		/// </summary>
		internal int m_numberOfParenthesesBeforeExpressions;

		internal ExpressionBuilder()
		{
			PrepareForNewExpression();
		}
		
		internal void PrepareForNewExpression()
		{
			m_arithmeticOperatorInNextExpression = ArithmeticOperator.Add;
			m_numberOfParenthesesBeforeExpressions = 0;
		}

		public void Compute(ArithmeticOperator arithmeticOperator)
		{
			m_arithmeticOperatorInNextExpression = arithmeticOperator;
		}

		public void LeftParenthesis()
		{
			m_numberOfParenthesesBeforeExpressions++;
		}
		
		public virtual void RightParenthesis()
		{
			// With no expressions yet, the call does nothing and the closing parenthesis is
			// dropped.
			if (Expressions.Count > 0)
			{
				// The balance starts at the one parenthesis being closed, then adds each
				// expression's closings and subtracts its openings; a positive result means the
				// expressions hold no unmatched opening for it.
				int numberOfParenthesesToSet = 1;
				int numberOfParenthesesToAdd = numberOfParenthesesToSet;
				foreach (Expression expression in Expressions)
				{
					if (expression.ParenthesesAfter)
					{
						numberOfParenthesesToAdd += expression.NumberOfParentheses;
					}
					else
					{
						numberOfParenthesesToAdd -= expression.NumberOfParentheses;
					}
				}

				// Example: a list with no parentheses gives a balance of 1, so the parenthesis
				// goes to the condition; one opening and no closing gives 0, so it goes to the
				// last expression.
				int numberOfParenthesesToAddToCondition = numberOfParenthesesToAdd > 0 ? Math.Min(numberOfParenthesesToAdd, numberOfParenthesesToSet) : 0;
				if (numberOfParenthesesToAddToCondition > 0)
				{
					UpdateLastConditionWithParentheses(numberOfParenthesesToAddToCondition);
				}

				int numberOfParenthesesToAddToExpression = numberOfParenthesesToSet - numberOfParenthesesToAddToCondition;
				if (numberOfParenthesesToAddToExpression > 0)
				{
					Expression expression = Expressions[Expressions.Count - 1];
					// A last expression that already closes parentheses gets one more; otherwise
					// the flag is switched and its count is replaced by the new closing count.
					if (expression.ParenthesesAfter)
					{
						expression.NumberOfParentheses += numberOfParenthesesToAddToExpression;
					}
					else
					{
						expression.ParenthesesAfter = true;
						expression.NumberOfParentheses = numberOfParenthesesToAddToExpression;
					}
				}
			}
		}

		/// <summary>
		/// Does nothing here, so in the base class a closing parenthesis that belongs to the
		/// condition is dropped; subclasses can override it.
		/// </summary>
		internal virtual void UpdateLastConditionWithParentheses(int numberOfParenthesesToAddToCondition)
		{
		}

		public void Column(long columnNo)
		{
			Column_Internal(null, columnNo);
		}
		
		public void Column(long relationNo, long columnNo)
		{
			System.Collections.ObjectModel.Collection<long> relationPath = new System.Collections.ObjectModel.Collection<long> { relationNo };
			Column_Internal(relationPath, columnNo);
		}
		
		public void Column(System.Collections.ObjectModel.Collection<long> relationPath, long columnNo)
		{
			Column_Internal(relationPath, columnNo);
		}
		
		void Column_Internal(System.Collections.ObjectModel.Collection<long> relationPath, long columnNo)
		{
			ColumnExpression columnExpression = new ColumnExpression();
			InitializeNewExpression(columnExpression);
			// A null path becomes an empty one; a passed collection is wrapped rather than copied,
			// so later changes to it show through the read-only view.
			columnExpression.RelationPath = new System.Collections.ObjectModel.ReadOnlyCollection<long>(relationPath ?? new System.Collections.ObjectModel.Collection<long>());
			columnExpression.ColumnNo = columnNo;
		}

		public void FieldValue(Row row, long columnNo)
		{
			FieldValueExpression fieldValueExpression = new FieldValueExpression(0);
			InitializeNewExpression(fieldValueExpression);
			// The row is referenced by the number of its operation, so row and its Operation must
			// not be null.
			fieldValueExpression.RowOperationNo = row.Operation.OperationNo;
			fieldValueExpression.ColumnNo = columnNo;
		}

		public void IntegerValue(long value)
		{
			IntegerValueExpression integerValueExpression = new IntegerValueExpression();
			InitializeNewExpression(integerValueExpression);
			integerValueExpression.Value = value;
		}

		public void CurrentDate()
		{
			CurrentDate(0);
		}
		
		public void CurrentDate(int daysToAdd)
		{
			CurrentDateExpression currentDateExpression = new CurrentDateExpression();
			InitializeNewExpression(currentDateExpression);
			currentDateExpression.Value = daysToAdd;
		}

		public void CurrentTime()
		{
			CurrentTime(0);
		}
		
		public void CurrentTime(int minutesToAdd)
		{
			CurrentTimeExpression currentTimeExpression = new CurrentTimeExpression();
			InitializeNewExpression(currentTimeExpression);
			currentTimeExpression.Value = minutesToAdd;
		}

		public void DecimalValue(decimal value)
		{
			DecimalValueExpression decimalValueExpression = new DecimalValueExpression();
			InitializeNewExpression(decimalValueExpression);
			decimalValueExpression.Value = value;
		}

		public void StringValue(string value)
		{
			StringValueExpression stringValueExpression = new StringValueExpression();
			InitializeNewExpression(stringValueExpression);
			stringValueExpression.Value = value;
		}

		public void Variable(bool companyDependent, VariableType variableType, string _namespace, string variableName)
		{
			// Index defaults to 1.
			Variable(companyDependent, variableType, _namespace, variableName, 1);
		}
		
		public void Variable(bool companyDependent, VariableType variableType, string _namespace, string variableName, int index)
		{
			VariableExpression variableExpression = new VariableExpression();
			InitializeNewExpression(variableExpression);
			variableExpression.CompanyDependent = companyDependent;
			variableExpression.VariableType = variableType;
			variableExpression.Namespace = _namespace;
			variableExpression.VariableName = variableName;
			variableExpression.Index = index;
		}

		public void RowCount()
		{
			RowCountExpression rowCountExpression = new RowCountExpression();
			InitializeNewExpression(rowCountExpression);
		}

		public AggregateExpressionBuilder Aggregate(AggregateFunction aggregateFunction)
		{
			AggregateExpression aggregateExpression = new AggregateExpression();
			InitializeNewExpression(aggregateExpression);
			aggregateExpression.AggregateFunction = aggregateFunction;
			// The returned builder fills this aggregate's own expression list; the outer builder's
			// pending state was already reset, so later calls on it continue after the aggregate.
			aggregateExpression.Expressions = new System.Collections.ObjectModel.Collection<Expression>();
			return new AggregateExpressionBuilder(aggregateExpression);
		}

		public IfConditionBuilder If()
		{
			IfExpression ifExpression = new IfExpression();
			InitializeNewExpression(ifExpression);
			ifExpression.Conditions = new System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition>();
			ifExpression.ThenExpressions = new System.Collections.ObjectModel.Collection<Expression>();
			ifExpression.ElseExpressions = new System.Collections.ObjectModel.Collection<Expression>();
			return new IfConditionBuilder(ifExpression);
		}

		internal virtual void InitializeNewExpression(Expression expression)
		{
			Expressions.Add(expression);
			expression.ArithmeticOperator = m_arithmeticOperatorInNextExpression;
			expression.NumberOfParentheses = m_numberOfParenthesesBeforeExpressions;
			expression.ParenthesesAfter = false;

			PrepareForNewExpression();
		}
	}
}
