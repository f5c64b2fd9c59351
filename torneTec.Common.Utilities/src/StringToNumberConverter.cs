// Part of the product's common utilities (torneTec.Common.Utilities), missing from the sources; written
// from its callers (the property grid's numeric editor): turns the text a user typed into a number.
using System;
using System.Globalization;

namespace torneTec.Common.Utilities
{
    public static class StringToNumberConverter
    {
        /// <summary>
        /// Converts a typed number to a double: decimal in the invariant or the current culture,
        /// hexadecimal with 0x and binary with 0b prefix, an optional leading sign.
        /// Returns null for empty text; throws FormatException for text that is no number.
        /// </summary>
        public static object Convert(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            string value = text.Trim();
            bool negative = false;
            if (value.StartsWith("-") || value.StartsWith("+"))
            {
                negative = value[0] == '-';
                value = value.Substring(1).TrimStart();
            }

            string lower = value.ToLowerInvariant();
            if (lower.StartsWith("0x") || lower.StartsWith("0b"))
            {
                int radix = lower[1] == 'x' ? 16 : 2;
                ulong integer = System.Convert.ToUInt64(value.Substring(2), radix);
                return negative ? -(double)integer : integer;
            }

            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double number)
                || double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
            {
                return negative ? -number : number;
            }

            throw new FormatException($"'{text}' is not a number.");
        }
    }
}
