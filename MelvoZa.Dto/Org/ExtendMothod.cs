/*
 * Adds OrderBy or OrderByDescending to an IQueryable using a property named by a string, so the
 * sort stays inside the query expression for the provider to translate.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace MelvoZa.Dto.Org
{
    public static class ExtendMothod
    {
        /// <summary>
        /// 按给定属性排序
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="source"></param>
        /// <param name="propertyStr">属性名</param>
        /// <param name="descending">排序方式</param>
        /// <returns></returns>
        public static IQueryable<TEntity> CustomOrderBy<TEntity>(this IQueryable<TEntity> source, string propertyStr, bool descending) where TEntity : class
        {
            ParameterExpression parameterExp = Expression.Parameter(typeof(TEntity), "c");
            // GetProperty is case-sensitive and finds only public properties; an unknown name
            // returns null, and building the member access then throws.
            PropertyInfo property = typeof(TEntity).GetProperty(propertyStr);
            LambdaExpression lambdaExp = Expression.Lambda(Expression.MakeMemberAccess(parameterExp, property), parameterExp);
            var entityType = typeof(TEntity);

            // The generic arguments are the entity type and the property's type, so sorting on a
            // string Name becomes Queryable.OrderBy<TEntity, string>; Quote keeps the lambda as an
            // expression tree.
            MethodCallExpression resultExp = Expression.Call(typeof(Queryable), descending ? "OrderByDescending" : "OrderBy", new[] { entityType, property.PropertyType }, source.Expression, Expression.Quote(lambdaExp));
            return source.Provider.CreateQuery<TEntity>(resultExp);

        }
    }
}
