// Stand-in for the Z.EntityFramework.Extensions package, which no registry here serves: only the
// members the data service calls, handing the work on to EF Core's ExecuteUpdate, ExecuteDelete
// and SaveChanges.
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Z.EntityFramework.Extensions
{
    public static class QueryExtensions
    {
        /// <summary>
        /// Updates the rows of the query with the members set in the initializer (x => new T { P = v }).
        /// </summary>
        public static int UpdateFromQuery<T>(this IQueryable<T> query, Expression<Func<T, T>> updateFactory) where T : class
        {
            var init = (MemberInitExpression)updateFactory.Body;
            var row = updateFactory.Parameters[0];
            return query.ExecuteUpdate(setters =>
            {
                foreach (MemberAssignment assignment in init.Bindings)
                {
                    Type type = assignment.Expression.Type;
                    var property = Expression.Lambda(typeof(Func<,>).MakeGenericType(typeof(T), type), Expression.MakeMemberAccess(row, assignment.Member), row);
                    var value = Expression.Lambda(typeof(Func<,>).MakeGenericType(typeof(T), type), assignment.Expression, row);
                    typeof(UpdateSettersBuilder<T>).GetMethods()
                        .Single(m => m.Name == "SetProperty" && m.GetParameters()[1].ParameterType.IsGenericType && m.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(Expression<>))
                        .MakeGenericMethod(type).Invoke(setters, new object[] { property, value });
                }
            });
        }

        public static int DeleteFromQuery<T>(this IQueryable<T> query) where T : class
        {
            return query.ExecuteDelete();
        }

        public static int BulkSaveChanges(this DbContext context)
        {
            return context.SaveChanges();
        }
    }
}
