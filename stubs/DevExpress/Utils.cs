// Stand-in for the DevExpress.Utils types that AR Live uses (replacement of an outside library, written from its callers).
using System;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public Trimming Trimming { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>How a value is shown: a .NET format string, where "P" shows the value itself as a percentage.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }

        public string Format(object value)
        {
            if (value == null)
                return string.Empty;
            var formattable = value as IFormattable;
            if (formattable == null || string.IsNullOrEmpty(FormatString))
                return value.ToString();
            // .NET's "P", which DevExpress applies, multiplies by 100. Here a "P" string of up to
            // three characters shows the value unscaled, so 0.25 with "P2" gives "0.25%" rather
            // than "25.00%".
            if (FormatString.StartsWith("P", StringComparison.Ordinal) && FormatString.Length <= 3)
                return formattable.ToString("N" + FormatString.Substring(1), CultureInfo.CurrentCulture) + "%";
            return formattable.ToString(FormatString, CultureInfo.CurrentCulture);
        }
    }
}
