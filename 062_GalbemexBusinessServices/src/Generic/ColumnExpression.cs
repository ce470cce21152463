/*
 * Holds a column reference reached through a relation path and reads or writes it in the compact
 * request stream, after the shared fields that Expression handles. The relation path comes first
 * and the column number second, in both directions.
 */
namespace Galbemex.BusinessServices.Generic
{
  using System.Collections.ObjectModel;
  using System.Runtime.Serialization;

  [DataContract]
  public class ColumnExpression : Expression
  {
    internal ColumnExpression()
    {
    }

    internal ColumnExpression(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
      // The type code was already read by DecompressExpressions and the base constructor has read
      // the shared fields, so the stream now sits at the relation path.
      this.RelationPath = Operation.DecompressRelationPath(requestDecompression);
      this.ColumnNo = requestDecompression.GetModelNo();
    }

    internal override ExpressionType ExpressionType
    {
      get
      {
        return ExpressionType.Column;
      }
    }

    [DataMember]
    public ReadOnlyCollection<long> RelationPath { get; set; }

    [DataMember]
    public long ColumnNo { get; set; }

    internal override void Compress(Galbemex.BusinessModel.Meta.Compression compression)
    {
      base.Compress(compression);
      Operation.CompressRelationPath(compression, this.RelationPath);
      compression.AddModelNo(this.ColumnNo);
    }
  }
}
