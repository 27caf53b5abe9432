using System;
using System.ComponentModel;
using System.Reflection;

namespace CommonUtils.Enums
{
    // [Description] text of an enum value, or its name when it has none. An aliased value is
    // looked up by value, so every alias gives the same text.
    public static class EnumHelper<T> where T : struct
    {
        public static string GetDescription(T value)
        {
            return ((Enum)(object)value).GetDescription();
        }
    }

    public static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (!Equals(field.GetValue(null), value))
                    continue;
                var attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                if (attribute != null)
                    return attribute.Description;
            }
            return value.ToString();
        }
    }
}
