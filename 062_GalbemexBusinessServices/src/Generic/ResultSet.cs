using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
/// <summary>
/// A projection result object - this object will have the projected ResultRows and its child 
/// result sets.<br />
/// Think of the rows as contained in a rectangular table forming a tree. 
/// </summary>
[DataContract]
public class ResultSet : ExtensibleData
{
    internal ResultSet() { }

    /// <summary>
    /// The int argument only tells this overload apart from the parameterless one; its value is
    /// ignored. It builds an empty, non-null row collection for failed projections.
    /// </summary>
    internal ResultSet(int dummy)
    {
        ResultRows = ResultRow.CreateEmptyResultRowsCollection();
    }

    internal ResultSet(Decompression decompression, ProjectionTableResultBase projectionTableResultBase)
    {
        ResultRows = ResultRow.DecompressResultRows(decompression, projectionTableResultBase);
    }

    /// <summary>
    /// One ResultSet for each ChildProjectionTableResult object in the collection - if the child projection
    /// table result did not succeed, the child result set will be null.<br />
    /// A child projection table can fail for many reasons. Usually no read
    /// access to that table.
    /// </summary>
    internal static ReadOnlyCollection<ResultSet> DecompressResultSets(Decompression decompression, ProjectionTableResultBase projectionTableResultBase)
    {
        // The child table results must already be decoded, because their count and success flags
        // decide how many result sets follow in the stream.
        int numOfChildProjectionTables = projectionTableResultBase.ChildProjectionTableResults.Count;

        List<ResultSet> childResultSets = new(numOfChildProjectionTables);

        for (int i = 0; i < numOfChildProjectionTables; i++)
        {
            // Failed children have no rows in the stream, so none are read and the slot holds
            // null; indexes still line up with ChildProjectionTableResults.
            childResultSets.Add(projectionTableResultBase.ChildProjectionTableResults[i].Succeeded
                                    ? new ResultSet(decompression, projectionTableResultBase.ChildProjectionTableResults[i])
                                    : null);
        }

        return new ReadOnlyCollection<ResultSet>(childResultSets);
    }

    /// <summary>
    /// Due to this instance being deserialized from a Business Server, telling us from the design object reference in this instance,
    /// the models are not identical then - client knows models - design version might not be the same.<br/>
    /// It therefore is mandatory to tell the result set object about the design object. <br/>
    ///Otherwise the given result property like <see cref="ResultRows"/> are null.<br/>
    /// </summary>
    internal void RememberProjectionTableInResultRows(ProjectionTableRequestBase projectionTableRequestBase)
    {
        // ResultRows can be null on an instance built by the parameterless constructor or by
        // deserialization, so that case is skipped instead of throwing.
        if (ResultRows == null)
        {
            return;
        }
        foreach (ResultRow resultRow in ResultRows)
        {
            resultRow.RememberProjectionTableInResultRows(projectionTableRequestBase);
        }
    }


    /// <summary>
    /// Each ResultRow has properties that contains the result data for each projected table/column.
    /// One entry for each row that has result data. Might be empty.
    /// </summary>
    [DataMember]
    public ReadOnlyCollection<ResultRow> ResultRows
    {
        get; set;
    }
}
}
