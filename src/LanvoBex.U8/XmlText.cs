/*
 * Makes a deep copy of a message object in which every string goes through SecurityElement.Escape,
 * turning <, >, &, quotes and apostrophes into XML entities, while lists are rebuilt item by item
 * and other objects property by property.
 */
using System;
using System.Collections;
using System.Security;

namespace LanvoBex.U8
{
    /// <summary>
    /// 报文取值的XML转义
    /// </summary>
    internal static class XmlText
    {
        /// <summary>
        /// 复制报文对象（含表体集合），其中每个字符串都转义为XML文本；原对象不变
        /// </summary>
        public static T Escape<T>(T value)
        {
            return (T)EscapeObject(value);
        }

        private static object EscapeObject(object value)
        {
            if (value is string text) return SecurityElement.Escape(text);
            if (value == null || value.GetType().IsValueType) return value;
            // The type needs a public parameterless constructor, and read-only properties keep
            // whatever that constructor gives them.
            object copy = Activator.CreateInstance(value.GetType());
            if (value is IList list)
            {
                foreach (object item in list) ((IList)copy).Add(EscapeObject(item));
                return copy;
            }
            foreach (var pro in value.GetType().GetProperties())
            {
                if (pro.CanWrite) pro.SetValue(copy, EscapeObject(pro.GetValue(value)));
            }
            return copy;
        }
    }
}
