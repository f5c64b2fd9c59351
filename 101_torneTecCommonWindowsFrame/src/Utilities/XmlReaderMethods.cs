using System;
using System.Windows.Media;
using System.Xml;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides methods for the <c>XmlReader</c> class.
	/// </summary>
    internal static class XmlReaderMethods
	{
		/// <summary>
		/// Gets the xml element. Empty string is translated by null.
		/// </summary>
		/// <param name="reader">An XML reader.</param>
		/// <param name="name">The node name in the extension file.</param>
        internal static string? GetNormalizedAttribute(this XmlReader reader, string name)
		{
			// A missing attribute and an empty one both come back as null.
			var value = reader.GetAttribute(name);
			if (value is not null && value.Length == 0)
			{
				value = null;
			}

			return value;
		}

		/// <summary>
		/// Gets the xml element. If there exists no entry with the specified key, an exception is thrown.
		/// </summary>
		/// <param name="reader">An XML reader.</param>
		/// <param name="name">The node name in the extension file.</param>
		/// <returns></returns>
		internal static string GetRequiredAttribute(this XmlReader reader, string name)
		{
			var value = reader.GetAttribute(name);
			// An empty value counts as missing.
			if (StringMethods.IsNullOrEmpty(value))
			{
				throw new XmlException("Required argument missing: " + name);
			}

			return value!;
		}

		/// <summary>
		/// Gets the optional integer element.
		/// </summary>
		/// <param name="reader">An XML reader.</param>
		/// <param name="name">The node name in the extension file.</param>
        /// <param name="valueDefault">The default value.</param>
        internal static int GetAttribute(this XmlReader reader, string name, int valueDefault)
		{
			var value = reader.GetAttribute(name);
			// Only a missing attribute yields the default. An empty or non-numeric value throws.
			// Parsing uses the current culture and allows surrounding whitespace.
			if (value is not null)
			{
				if (int.TryParse(value, out var parsedValue))
				{
					return parsedValue;
				}

				throw new XmlException("Invalid integer argument '" + name + "': " + value);
			}

			return valueDefault;
		}

		/// <summary>
		/// Gets the optional boolean element.
		/// </summary>
		/// <param name="reader">An XML reader.</param>
		/// <param name="name">The node name in the extension file.</param>
        /// <param name="valueDefault">The default value.</param>
        internal static bool GetAttribute(this XmlReader reader, string name, bool valueDefault) => GetBoolean(reader, name, valueDefault);

        internal static bool GetBoolean(this XmlReader reader, string name, bool valueDefault)
		{
			var value = reader.GetAttribute(name);
			if (value is not null)
			{
				// Accepts 1, 0, true or false, with the words in any case, after trimming. A
				// present but empty value throws instead of falling back to the default.
				value = value.Trim();
				if (value == "1")
				{
					return true;
				}

				if (value == "0")
				{
					return false;
				}

				if (string.Compare(value, "true", StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					return true;
				}

				if (string.Compare(value, "false", StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					return false;
				}

				throw new XmlException("Invalid boolean argument '" + name + "': " + value);
			}

			return valueDefault;
		}

		/// <summary>
		/// Gets an optional boolean element.
		/// </summary>
		/// <param name="reader">An XML reader.</param>
		/// <param name="name">The node name in the extension file.</param>
        internal static bool? GetBoolean(this XmlReader reader, string name)
		{
			// Unlike the overload with a default, an empty attribute returns null here. A
			// whitespace-only value still throws after trimming.
			var value = reader.GetNormalizedAttribute(name);
			if (value is not null)
			{
				value = value.Trim();
				if (value == "1")
				{
					return true;
				}

				if (value == "0")
				{
					return false;
				}

				if (string.Compare(value, "true", StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					return true;
				}

				if (string.Compare(value, "false", StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					return false;
				}

				throw new XmlException("Invalid boolean argument '" + name + "': " + value);
			}

			return null;
		}

		/// <summary>
		/// Gets an optional color element.
		/// </summary>
		/// <param name="reader">An XML reader.</param>
		/// <param name="name">The node name in the extension file.</param>
        internal static Color? GetColor(this XmlReader reader, string name)
		{
			Color? color = null;
			var value = reader.GetNormalizedAttribute(name);
			if (value is not null)
			{
				try
				{
					// Accepts anything ColorConverter understands, such as named colors and
					// #RRGGBB or #AARRGGBB.
					var obj = ColorConverter.ConvertFromString(value);
					if (obj is not null)
					{
						color = (Color)obj;
					}
				}
				catch (Exception)
				{
					// Every conversion error becomes an XmlException that names the attribute. The
					// original exception is not kept as the inner exception.
					throw new XmlException("Invalid color argument '" + name + "': " + value);
				}
			}

			return color;
		}
	}
}
