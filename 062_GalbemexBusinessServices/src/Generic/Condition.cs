/*
 * Models one comparison in a filter, with its Or and Not flags, a parenthesis count and an
 * expression list on each side, and moves it through the compact request stream. The constructor
 * and Compress handle the same fields in the same order, so any field added or moved must change
 * in both. CompressConditions and DecompressConditions frame a whole list with a leading count.
 */
namespace Galbemex.BusinessServices.Generic
{
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Runtime.Serialization;

  [DataContract]
  public class Condition : ExtensibleData
  {
    internal Condition()
    {
    }

    internal Condition(RequestDecompression requestDecompression)
    {
      this.Or = requestDecompression.GetBoolean();
      this.Not = requestDecompression.GetBoolean();
      this.NumberOfParentheses = requestDecompression.GetInt32();
      this.ParenthesesAfter = requestDecompression.GetBoolean();
      this.LeftExpressions = new Collection<Expression>(Expression.DecompressExpressions(requestDecompression));
      // The operator travels as its integer value; a number with no matching ComparisonOperator
      // member still casts without error.
      this.ComparisonOperator = (ComparisonOperator)requestDecompression.GetInt32();
      this.RightExpressions = new Collection<Expression>(Expression.DecompressExpressions(requestDecompression));
    }

    [DataMember]
    public bool Or { get; set; }

    [DataMember]
    public bool Not { get; set; }

    [DataMember]
    public int NumberOfParentheses { get; set; }

    [DataMember]
    public bool ParenthesesAfter { get; set; }

    [DataMember]
    public Collection<Expression> LeftExpressions { get; set; }

    [DataMember]
    public ComparisonOperator ComparisonOperator { get; set; }

    [DataMember]
    public Collection<Expression> RightExpressions { get; set; }

    internal void Compress(Galbemex.BusinessModel.Meta.Compression compression)
    {
      compression.AddBoolean(this.Or);
      compression.AddBoolean(this.Not);
      compression.AddInt32(this.NumberOfParentheses);
      compression.AddBoolean(this.ParenthesesAfter);
      Expression.CompressExpressions(compression, this.LeftExpressions);
      compression.AddInt32((int)this.ComparisonOperator);
      Expression.CompressExpressions(compression, this.RightExpressions);
    }

    internal static void CompressConditions(Galbemex.BusinessModel.Meta.Compression compression, Collection<Condition> conditions)
    {
      // A null collection writes the same count of 0 as an empty one, so decoding gives an empty
      // list rather than null.
      int num = conditions != null ? conditions.Count : 0;
      compression.AddInt32(num);
      if (num > 0)
      {
        foreach (Condition c in conditions)
        {
          c.Compress(compression);
        }
      }
    }

    internal static List<Condition> DecompressConditions(RequestDecompression requestDecompression)
    {
      // The count read first bounds the loop, and each Condition constructor reads its fields in
      // turn, so the next pass starts where the previous one stopped.
      int capacity = requestDecompression.GetInt32();
      List<Condition> list = new List<Condition>();
      for (int i = 0; i < capacity; i++)
      {
        list.Add(new Condition(requestDecompression));
      }
      return list;
    }
  }
}
