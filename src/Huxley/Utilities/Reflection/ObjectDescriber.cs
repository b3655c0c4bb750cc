using System;
using System.Linq.Expressions;

namespace VALNEVIK.Huxley.Utilities.Reflection
{
    public static class ObjectDescriber
    {
        /// <summary>The name of the member that the expression reads.</summary>
        public static string GetName<T>(Expression<Func<T>> member)
        {
            var body = member.Body as UnaryExpression;
            return ((MemberExpression)(body != null ? body.Operand : member.Body)).Member.Name;
        }
    }
}
