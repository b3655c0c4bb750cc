using System;
using VALNEVIK.Huxley.UI.Resources;

namespace VALNEVIK.Huxley.UI.Utilities
{
    public static class EnumExtensions
    {
        /// <summary>The text of an enum value from Languages (its "Type_Value" entry), or the value's name.</summary>
        public static string GetLocalisedText(this Enum value, string productProfile)
        {
            var entry = typeof(Languages).GetProperty(value.GetType().Name + "_" + value);
            return entry != null ? (string)entry.GetValue(null) : value.ToString();
        }
    }
}
