// Stand-in for SubSonic 3's Objects extensions: value conversion between database values and property types.
using System;
using System.Globalization;

namespace EventPlannerModule.External.SubSonic.Extensions
{
    public static class Objects
    {
        public static T ChangeTypeTo<T>(this object value)
        {
            return (T)value.ChangeTypeTo(typeof(T));
        }

        public static object ChangeTypeTo(this object value, Type conversionType)
        {
            var underlying = Nullable.GetUnderlyingType(conversionType);
            if (value == null || value == DBNull.Value)
                return underlying != null || !conversionType.IsValueType ? null : Activator.CreateInstance(conversionType);
            var target = underlying ?? conversionType;
            if (target.IsInstanceOfType(value)) return value;
            if (target == typeof(string)) return value.ToString();
            if (target.IsEnum)
                return value is string s ? Enum.Parse(target, s, true) : Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (target == typeof(Guid))
                return value is byte[] bytes ? new Guid(bytes) : new Guid(value.ToString());
            if (target == typeof(bool) && value is string text)
                return text == "1" || bool.Parse(text);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
