/*
 * Adds sorting to a condition builder: each Sort call appends one sort column to the list a
 * subclass supplies, so sort priority follows call order. Overloads accept column and relation
 * numbers either as longs or as enum-like values converted with IConvertible.ToInt64. All of them
 * funnel into two kernels that differ only in the Descending flag. FromRowNo and ToRowNo are left
 * to subclasses.
 */
using System;
using System.Collections.ObjectModel;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public abstract class QueryBuilder : ConditionBuilder
    {
        internal abstract Collection<SortColumn> SortColumns { get; }

        public abstract int FromRowNo { get; set; }

        public abstract int ToRowNo { get; set; }

        internal QueryBuilder()
            : base()
        {
        }

        public void SortAscending(long columnNo)
        {
            SortAscending_Kernel(null, columnNo);
        }

        public void SortAscending<TCol>(TCol eColumnNo) where TCol : struct, IConvertible
        {
            // Enum or other IConvertible struct values are turned into their 64-bit number with a
            // null format provider; an enum value whose number is 3 becomes column 3.
            SortAscending_Kernel(null, eColumnNo.ToInt64(null));
        }

        public void SortAscending(long relationNo, long columnNo)
        {
            var relationPath = new Collection<long> { relationNo };
            SortAscending_Kernel(relationPath, columnNo);
        }

        public void SortAscending<TRel, TCol>(TRel eRelationNo, TCol eColumnNo) where TRel : struct, IConvertible where TCol : struct, IConvertible
        {
            var relationPath = new Collection<long> { eRelationNo.ToInt64(null) };
            SortAscending_Kernel(relationPath, eColumnNo.ToInt64(null));
        }

        public void SortAscending(Collection<long> relationPath, long columnNo)
        {
            SortAscending_Kernel(relationPath, columnNo);
        }

        public void SortAscending<TCol>(Collection<Enum> relationPath, TCol eColumnNo) where TCol : struct, IConvertible
        {
            // Each Enum in the path is cast to IConvertible and converted, keeping path order; a
            // path of two enum values numbered 4 and 7 becomes the path 4, 7.
            var relPath = new Collection<long>(System.Linq.Enumerable.ToList<long>(System.Linq.Enumerable.Select<IConvertible, long>(System.Linq.Enumerable.Cast<IConvertible>(relationPath), e => e.ToInt64(null))));
            SortAscending_Kernel(relPath, eColumnNo.ToInt64(null));
        }

        private void SortAscending_Kernel(Collection<long> relationPath, long columnNo)
        {
            SortColumn sortColumn = new SortColumn();
            SortColumns.Add(sortColumn);
            // A null path becomes an empty one. ReadOnlyCollection wraps the given collection
            // rather than copying it, so later changes to the caller's collection show through.
            sortColumn.RelationPath = new ReadOnlyCollection<long>(relationPath ?? new Collection<long>());
            sortColumn.ColumnNo = columnNo;
            sortColumn.Descending = false;
        }

        public void SortDescending(long columnNo)
        {
            SortDescending_Kernel(null, columnNo);
        }

        public void SortDescending<TCol>(TCol eColumnNo) where TCol : struct, IConvertible
        {
            SortDescending_Kernel(null, eColumnNo.ToInt64(null));
        }

        public void SortDescending(long relationNo, long columnNo)
        {
            var relationPath = new Collection<long> { relationNo };
            SortDescending_Kernel(relationPath, columnNo);
        }

        public void SortDescending<TRel, TCol>(TRel eRelationNo, TCol eColumnNo) where TRel : struct, IConvertible where TCol : struct, IConvertible
        {
            var relationPath = new Collection<long> { eRelationNo.ToInt64(null) };
            SortDescending_Kernel(relationPath, eColumnNo.ToInt64(null));
        }

        public void SortDescending(Collection<long> relationPath, long columnNo)
        {
            SortDescending_Kernel(relationPath, columnNo);
        }

        public void SortDescending<TCol>(Collection<Enum> relationPath, TCol eColumnNo) where TCol : struct, IConvertible
        {
            var relPath = new Collection<long>(System.Linq.Enumerable.ToList<long>(System.Linq.Enumerable.Select<IConvertible, long>(System.Linq.Enumerable.Cast<IConvertible>(relationPath), e => e.ToInt64(null))));
            SortDescending_Kernel(relPath, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// Mirror of SortAscending_Kernel with Descending set to true; a change to one kernel
        /// normally belongs in both.
        /// </summary>
        private void SortDescending_Kernel(Collection<long> relationPath, long columnNo)
        {
            SortColumn sortColumn = new SortColumn();
            SortColumns.Add(sortColumn);
            sortColumn.RelationPath = new ReadOnlyCollection<long>(relationPath ?? new Collection<long>());
            sortColumn.ColumnNo = columnNo;
            sortColumn.Descending = true;
        }
    }
}
