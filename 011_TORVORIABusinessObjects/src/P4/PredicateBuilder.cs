using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace TORVORIA.BusinessObjects.P4
{
    /// <summary>
    /// Joins the filter expressions of SortData into one predicate.
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>()
        {
            return item => true;
        }

        public static Expression<Func<T, bool>> And<T>(Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            InvocationExpression invokedRight = Expression.Invoke(right, left.Parameters);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(left.Body, invokedRight), left.Parameters);
        }

        /// <summary>
        /// One page of a sorted list for server paging: skip rows, then take rows.
        /// </summary>
        public static IEnumerable<T> TakeSkip<T>(this IEnumerable<T> source, int skip, int take)
        {
            return source.Skip(skip).Take(take);
        }
    }
}
