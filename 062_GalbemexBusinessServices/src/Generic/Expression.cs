/*
 * Abstract base for the expression kinds used in conditions. It carries the operator and
 * parenthesis data they share and frames lists of them in the compact request stream. On writing,
 * Compress puts the type code first and then the shared fields, and ColumnExpression appends its
 * own data after calling it. On reading, DecompressExpressions consumes the type code to pick the
 * subclass, whose constructor reads the shared fields through the base constructor before its own.
 * The KnownType attributes let the data contract serializer accept these subclasses where an
 * Expression is declared.
 */
namespace Galbemex.BusinessServices.Generic
{
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Runtime.Serialization;

  [DataContract]
  [KnownType(typeof(ColumnExpression))]
  [KnownType(typeof(FieldValueExpression))]
  [KnownType(typeof(IntegerValueExpression))]
  [KnownType(typeof(CurrentDateExpression))]
  [KnownType(typeof(CurrentTimeExpression))]
  [KnownType(typeof(DecimalValueExpression))]
  [KnownType(typeof(StringValueExpression))]
  [KnownType(typeof(VariableExpression))]
  [KnownType(typeof(RowCountExpression))]
  [KnownType(typeof(AggregateExpression))]
  [KnownType(typeof(IfExpression))]
  public abstract class Expression : ExtensibleData
  {
    internal abstract ExpressionType ExpressionType { get; }

    internal Expression()
    {
    }

    internal Expression(RequestDecompression requestDecompression)
    {
      this.ArithmeticOperator = (ArithmeticOperator)requestDecompression.GetInt32();
      this.NumberOfParentheses = requestDecompression.GetInt32();
      this.ParenthesesAfter = requestDecompression.GetBoolean();
    }

    [DataMember]
    public ArithmeticOperator ArithmeticOperator { get; set; }

    [DataMember]
    public int NumberOfParentheses { get; set; }

    [DataMember]
    public bool ParenthesesAfter { get; set; }

    internal virtual void Compress(Galbemex.BusinessModel.Meta.Compression compression)
    {
      // The type code comes from the subclass override and is the value DecompressExpressions
      // switches on, so the constructor above must not read it again.
      compression.AddInt32((int)this.ExpressionType);
      compression.AddInt32((int)this.ArithmeticOperator);
      compression.AddInt32(this.NumberOfParentheses);
      compression.AddBoolean(this.ParenthesesAfter);
    }

    internal static void CompressExpressions(Galbemex.BusinessModel.Meta.Compression compression, Collection<Expression> expressions)
    {
      // Null and empty both write a count of 0; for example, three expressions write 3 and then
      // each expression's own data in list order.
      int num = expressions != null ? expressions.Count : 0;
      compression.AddInt32(num);
      if (num > 0)
      {
        foreach (Expression e in expressions)
        {
          e.Compress(compression);
        }
      }
    }

    internal static List<Expression> DecompressExpressions(RequestDecompression requestDecompression)
    {
      int capacity = requestDecompression.GetInt32();
      List<Expression> list = new List<Expression>();
      for (int i = 0; i < capacity; i++)
      {
        // Each element starts with its type code; a code that matches no case adds no element, so
        // the returned list can hold fewer items than the count.
        switch ((ExpressionType)requestDecompression.GetInt32())
        {
          case ExpressionType.Column:
            list.Add(new ColumnExpression(requestDecompression));
            break;
          case ExpressionType.FieldValue:
            list.Add(new FieldValueExpression(requestDecompression));
            break;
          case ExpressionType.IntegerValue:
            list.Add(new IntegerValueExpression(requestDecompression));
            break;
          case ExpressionType.CurrentDate:
            list.Add(new CurrentDateExpression(requestDecompression));
            break;
          case ExpressionType.CurrentTime:
            list.Add(new CurrentTimeExpression(requestDecompression));
            break;
          case ExpressionType.DecimalValue:
            list.Add(new DecimalValueExpression(requestDecompression));
            break;
          case ExpressionType.StringValue:
            list.Add(new StringValueExpression(requestDecompression));
            break;
          case ExpressionType.Variable:
            list.Add(new VariableExpression(requestDecompression));
            break;
          case ExpressionType.RowCount:
            list.Add(new RowCountExpression(requestDecompression));
            break;
          case ExpressionType.Aggregate:
            list.Add(new AggregateExpression(requestDecompression));
            break;
          case ExpressionType.If:
            list.Add(new IfExpression(requestDecompression));
            break;
          default:
            break;
        }
      }
      return list;
    }
  }
}
