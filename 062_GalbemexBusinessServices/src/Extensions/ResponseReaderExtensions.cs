/*
 * Lets callers address result values, child nodes, relations and columns by enum members, or any
 * other convertible value type, instead of raw Int64 numbers. Every method converts its key
 * arguments with ToInt64(null) and forwards them to the ResultNodeMember or ResultRow member of
 * the same name that takes Int64 keys. Lookup, typing and not-found handling all happen in those
 * members. Relations come in three forms: none, a single relation wrapped into a one-element path,
 * or a Collection<Enum> path converted element by element. No state is kept between calls.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Extensions
{
    public static class ResponseReaderExtensions
    {
        // ResultNodeMember methods
        public static Int32 GetIntegerValue<TResult>(this ResultNodeMember resultNodeMember, TResult eResultNo) where TResult : struct, IConvertible
        {
            // The found flag from the underlying lookup is received here and dropped. Callers who
            // need to know whether the value was found use the overload with the out parameter.
            Boolean found;
            // An enum member is looked up by its underlying number, so a member declared as 12
            // becomes 12L. Enum conversion ignores the format provider, which is why null is
            // enough.
            return resultNodeMember.GetIntegerValue(eResultNo.ToInt64(null), out found);
        }

        /// <summary>
        /// The caller's out variable is passed straight through, so found is whatever the
        /// ResultNodeMember lookup reports for the converted number.
        /// </summary>
        public static Int32 GetIntegerValue<TResult>(this ResultNodeMember resultNodeMember, TResult eResultNo, out Boolean found) where TResult : struct, IConvertible
        {
            return resultNodeMember.GetIntegerValue(eResultNo.ToInt64(null), out found);
        }

        /// <summary>
        /// Every key is widened to Int64 first. An enum backed by ulong whose value is above
        /// Int64.MaxValue throws OverflowException during that conversion, before the node is
        /// consulted.
        /// </summary>
        public static Int64 GetInt64Value<TResult>(this ResultNodeMember resultNodeMember, TResult eResultNo) where TResult : struct, IConvertible
        {
            Boolean found;
            return resultNodeMember.GetInt64Value(eResultNo.ToInt64(null), out found);
        }

        public static Int64 GetInt64Value<TResult>(this ResultNodeMember resultNodeMember, TResult eResultNo, out Boolean found) where TResult : struct, IConvertible
        {
            return resultNodeMember.GetInt64Value(eResultNo.ToInt64(null), out found);
        }

        public static Decimal GetDecimalValue<TResult>(this ResultNodeMember resultNodeMember, TResult eResultNo) where TResult : struct, IConvertible
        {
            Boolean found;
            return resultNodeMember.GetDecimalValue(eResultNo.ToInt64(null), out found);
        }

        public static Decimal GetDecimalValue<TResult>(this ResultNodeMember resultNodeMember, TResult eResultNo, out Boolean found) where TResult : struct, IConvertible
        {
            return resultNodeMember.GetDecimalValue(eResultNo.ToInt64(null), out found);
        }

        public static string GetStringValue<TResult>(this ResultNodeMember resultNodeMember, TResult eResultNo) where TResult : struct, IConvertible
        {
            Boolean found;
            return resultNodeMember.GetStringValue(eResultNo.ToInt64(null), out found);
        }

        public static string GetStringValue<TResult>(this ResultNodeMember resultNodeMember, TResult eResultNo, out Boolean found) where TResult : struct, IConvertible
        {
            return resultNodeMember.GetStringValue(eResultNo.ToInt64(null), out found);
        }

        public static byte[] GetBinaryValue<TResult>(this ResultNodeMember resultNodeMember, TResult resultNo) where TResult : struct, IConvertible
        {
            Boolean found;
            return resultNodeMember.GetBinaryValue(resultNo.ToInt64(null), out found);
        }

        public static byte[] GetBinaryValue<TResult>(this ResultNodeMember resultNodeMember, TResult resultNo, out Boolean found) where TResult : struct, IConvertible
        {
            return resultNodeMember.GetBinaryValue(resultNo.ToInt64(null), out found);
        }

        /// <summary>
        /// Child-node lookup has no found flag. The result is whatever ResultNodeCollection the
        /// node member returns for the converted node number.
        /// </summary>
        public static ResultNodeCollection GetChildNodes<TNode>(this ResultNodeMember resultNodeMember, TNode eNodeNo) where TNode : struct, IConvertible
        {
            return resultNodeMember.GetChildNodes(eNodeNo.ToInt64(null));
        }

        // ResultRow methods
        public static Int32 GetIntegerValue<TCol>(this ResultRow resultRow, TCol eColumnNo) where TCol : struct, IConvertible
        {
            // Row lookups take no found flag, and this form passes no relation path at all, only
            // the column number.
            return resultRow.GetIntegerValue(eColumnNo.ToInt64(null));
        }

        public static Int32 GetIntegerValue<TRel, TCol>(this ResultRow resultRow, TRel eRelationNo, TCol eColumnNo) where TRel : struct, IConvertible where TCol : struct, IConvertible
        {
            // A single relation becomes a path of exactly one element. For example, relation 4 and
            // column 9 call GetIntegerValue([4], 9), the same call the Collection<Enum> overload
            // makes for a one-element path.
            var relationPath = new Collection<Int64> { eRelationNo.ToInt64(null) };
            return resultRow.GetIntegerValue(relationPath, eColumnNo.ToInt64(null));
        }

        public static Int32 GetIntegerValue<TCol>(this ResultRow resultRow, Collection<Enum> relationPath, TCol eColumnNo) where TCol : struct, IConvertible
        {
            // The path is converted in its original order, each Enum through its IConvertible
            // implementation. An empty path is passed on as an empty collection. A null path makes
            // Cast throw ArgumentNullException, and a null element fails when ToInt64 is called on
            // it.
            var relationPathInt64 = new Collection<Int64>(relationPath.Cast<IConvertible>().Select(e => e.ToInt64(null)).ToList());
            return resultRow.GetIntegerValue(relationPathInt64, eColumnNo.ToInt64(null));
        }

        public static Int64 GetInt64Value<TCol>(this ResultRow resultRow, TCol eColumnNo) where TCol : struct, IConvertible
        {
            return resultRow.GetInt64Value(eColumnNo.ToInt64(null));
        }

        public static Int64 GetInt64Value<TRel, TCol>(this ResultRow resultRow, TRel eRelationNo, TCol eColumnNo) where TRel : struct, IConvertible where TCol : struct, IConvertible
        {
            var relationPath = new Collection<Int64> { eRelationNo.ToInt64(null) };
            return resultRow.GetInt64Value(relationPath, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// Unlike the TRel overload, the path elements may come from different enum types, since
        /// each element is converted on its own.
        /// </summary>
        public static Int64 GetInt64Value<TCol>(this ResultRow resultRow, Collection<Enum> relationPath, TCol eColumnNo) where TCol : struct, IConvertible
        {
            var relationPathInt64 = new Collection<Int64>(relationPath.Cast<IConvertible>().Select(e => e.ToInt64(null)).ToList());
            return resultRow.GetInt64Value(relationPathInt64, eColumnNo.ToInt64(null));
        }

        public static Decimal GetDecimalValue<TCol>(this ResultRow resultRow, TCol eColumnNo) where TCol : struct, IConvertible
        {
            return resultRow.GetDecimalValue(eColumnNo.ToInt64(null));
        }

        public static Decimal GetDecimalValue<TRel, TCol>(this ResultRow resultRow, TRel eRelationNo, TCol eColumnNo) where TRel : struct, IConvertible where TCol : struct, IConvertible
        {
            var relationPath = new Collection<Int64> { eRelationNo.ToInt64(null) };
            return resultRow.GetDecimalValue(relationPath, eColumnNo.ToInt64(null));
        }

        public static Decimal GetDecimalValue<TCol>(this ResultRow resultRow, Collection<Enum> relationPath, TCol eColumnNo) where TCol : struct, IConvertible
        {
            var relationPathInt64 = new Collection<Int64>(relationPath.Cast<IConvertible>().Select(e => e.ToInt64(null)).ToList());
            return resultRow.GetDecimalValue(relationPathInt64, eColumnNo.ToInt64(null));
        }

        public static string GetStringValue<TCol>(this ResultRow resultRow, TCol eColumnNo) where TCol : struct, IConvertible
        {
            return resultRow.GetStringValue(eColumnNo.ToInt64(null));
        }

        public static string GetStringValue<TRel, TCol>(this ResultRow resultRow, TRel eRelationNo, TCol eColumnNo) where TRel : struct, IConvertible
            where TCol : struct, IConvertible
        {
            var relationPath = new Collection<Int64> { eRelationNo.ToInt64(null) };
            return resultRow.GetStringValue(relationPath, eColumnNo.ToInt64(null));
        }

        public static string GetStringValue<TCol>(this ResultRow resultRow, Collection<Enum> relationPath, TCol eColumnNo) where TCol : struct, IConvertible
        {
            var relationPathInt64 = new Collection<Int64>(relationPath.Cast<IConvertible>().Select(e => e.ToInt64(null)).ToList());
            return resultRow.GetStringValue(relationPathInt64, eColumnNo.ToInt64(null));
        }

        public static byte[] GetBinaryValue<TCol>(this ResultRow resultRow, TCol eColumnNo) where TCol : struct, IConvertible
        {
            return resultRow.GetBinaryValue(eColumnNo.ToInt64(null));
        }

        public static byte[] GetBinaryValue<TRel, TCol>(this ResultRow resultRow, TRel eRelationNo, TCol eColumnNo) where TRel : struct, IConvertible
            where TCol : struct, IConvertible
        {
            var relationPath = new Collection<Int64> { eRelationNo.ToInt64(null) };
            return resultRow.GetBinaryValue(relationPath, eColumnNo.ToInt64(null));
        }

        public static byte[] GetBinaryValue<TCol>(this ResultRow resultRow, Collection<Enum> relationPath, TCol eColumnNo) where TCol : struct, IConvertible
        {
            var relationPathInt64 = new Collection<Int64>(relationPath.Cast<IConvertible>().Select(e => e.ToInt64(null)).ToList());
            return resultRow.GetBinaryValue(relationPathInt64, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// A single relation number selects the child result set. This lookup has no column and no
        /// path form.
        /// </summary>
        public static ResultSet GetChildResultSet<TRel>(this ResultRow resultRow, TRel eRelationNo) where TRel : struct, IConvertible
        {
            return resultRow.GetChildResultSet(eRelationNo.ToInt64(null));
        }
    }
}
