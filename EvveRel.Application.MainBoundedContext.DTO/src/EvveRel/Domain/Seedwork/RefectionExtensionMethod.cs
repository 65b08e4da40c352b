/*
 * Builds a one-line text form of an object by reflection. The public entry points map null to
 * "null" and pick the type whose public instance properties are listed. The private GetString
 * writes Name{A=1, B=null}, and ValueText renders each value, recursing into collections as [x,
 * y]. Property order follows Type.GetProperties, which .NET does not guarantee.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace EvveRel.Domain.Seedwork
{
    /// <summary>
    /// 反射扩展方法：把对象的公共属性写成文本（供 DTO 的 ToString 使用）。
    /// </summary>
    public static class RefectionExtensionMethod
    {
        /// <summary>
        /// 以对象运行时类型的公共实例属性生成文本。
        /// </summary>
        public static string GetString(this object obj)
        {
            // Uses the runtime type, so a derived instance also shows its own extra properties.
            return obj == null ? "null" : GetString(obj, obj.GetType());
        }

        /// <summary>
        /// 以 T 的公共实例属性生成文本，形如 Type{A=1, B=null, List=[x, y]}。
        /// </summary>
        public static string GetString<T>(this object obj)
        {
            // typeof(T) limits output to T's properties. obj must be a T or derived from it, or
            // GetValue throws.
            return obj == null ? "null" : GetString(obj, typeof(T));
        }

        private static string GetString(object obj, Type type)
        {
            StringBuilder sb = new StringBuilder(type.Name).Append('{');
            bool first = true;
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Write-only and indexed properties are skipped because GetValue needs a getter
                // and no index.
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                    continue;
                if (!first)
                    sb.Append(", ");
                first = false;
                sb.Append(property.Name).Append('=').Append(ValueText(property.GetValue(obj, null)));
            }
            return sb.Append('}').ToString();
        }

        private static string ValueText(object value)
        {
            if (value == null)
                return "null";
            // A string is an IEnumerable of char, so it is tested first to print whole.
            if (value is string || !(value is IEnumerable))
                return value.ToString();
            StringBuilder sb = new StringBuilder("[");
            foreach (object item in (IEnumerable)value)
            {
                if (sb.Length > 1)
                    sb.Append(", ");
                // Items render the same way, so a dictionary {a:1} prints [[a, 1]] through
                // KeyValuePair's text.
                sb.Append(ValueText(item));
            }
            return sb.Append(']').ToString();
        }
    }
}
