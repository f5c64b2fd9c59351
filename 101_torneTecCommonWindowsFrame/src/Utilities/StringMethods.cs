using System;
using System.Text;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides methods for the <c>String</c> class.
	/// </summary>
    internal static class StringMethods
	{
		private static readonly char[] AnyAccessKeys = new[] { '&', '_' };

		/// <summary>
		/// Converts an access key defined by a classic menu to an access key usable in WPF.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns></returns>
        internal static string? ConvertClassicToWpfMenuAccessKey(this string? text)
		{
			// Only texts containing '&' or '_' are rebuilt. Any other text, including null, is
			// returned unchanged.
			if (!string.IsNullOrEmpty(text) && text!.IndexOfAny(AnyAccessKeys) >= 0)
			{
				var wpfText = new StringBuilder(text!.Length + 1);
				var underlineAccessKeyFound = false;
				var classicAccessKeyFound = false;
				foreach (var ch in text)
				{
					// Only the first access key is converted. Everything after it is copied
					// verbatim.
					if (underlineAccessKeyFound)
					{
						wpfText.Append(ch);
						continue;
					}

					switch (ch)
					{
						// "&&" is an escaped ampersand and becomes a literal '&'. Example: "A&&B"
						// gives "A&B".
						case '&':
							if (classicAccessKeyFound)
							{
								wpfText.Append('&');
								classicAccessKeyFound = false;
							}
							else
							{
								classicAccessKeyFound = true;
							}

							break;

						case '_':
							// A literal underscore is doubled so WPF does not take it as an access
							// key. Example: "Save_As" gives "Save__As".
							wpfText.Append('_');
							wpfText.Append('_');
							if (classicAccessKeyFound)
							{
								underlineAccessKeyFound = true;
							}

							break;

						default:
							if (classicAccessKeyFound)
							{
								// The char after a single '&' gets the WPF marker. Example:
								// "&File" gives "_File".
								wpfText.Append('_');
								underlineAccessKeyFound = true;
							}

							wpfText.Append(ch);

							break;
					}
				}

				text = wpfText.ToString();
			}

			return text;
		}

		/// <summary>
		/// Escapes all classic menu access keys.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns>The normalized text.</returns>
        internal static string? EscapeClassicMenuAccessKey(this string? text)
		{
			// Example: "R&D" gives "R&&D".
			return text?.Replace("&", "&&");
		}

		/// <summary>
		/// Escapes all WPF menu access keys.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns>The normalized text.</returns>
        internal static string? EscapeUnderlineMenuAccessKey(this string? text)
		{
			// Example: "a_b" gives "a__b".
			return text?.Replace("_", "__");
		}

		/// <summary>
		/// Removes all classic menu access keys.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns>The normalized text.</returns>
        internal static string? RemoveClassicMenuAccessKey(this string? text)
		{
			if (!string.IsNullOrEmpty(text))
			{
				var index = text!.IndexOf('&');
				// Collapses each "&&" to "&" up to the first lone '&', removes that one, then
				// stops, so pairs after it stay doubled. Example: "A&&B&C" gives "A&BC". A '&' in
				// the last position is left as is.
				while (index >= 0 && index + 1 < text.Length)
				{
					// '&&' -> '&'
					text = text.Remove(index, 1);
					if (text[index] != '&')
					{
						break;
					}

					index = text.IndexOf('&', index + 1);
				}
			}

			return text;
		}

		/// <summary>
		/// Returns <c>null</c> for an empty string.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns>The normalized text.</returns>
        internal static string? NormalizeEmpty(this string? text)
		{
			return string.IsNullOrEmpty(text) ? null : text;
		}

		/// <summary>
		/// Returns a value indicating whether the specified string object is <c>null</c> or an empty string ("").
		/// </summary>
		/// <param name="text">The text.</param>
        internal static bool IsNullOrEmpty(this string? text) => string.IsNullOrEmpty(text);

		/// <summary>
		/// Returns the first string if it is not empty, otherwise the second string.
		/// </summary>
		/// <param name="first">The first string.</param>
		/// <param name="second">The second string.</param>
        internal static string? LazyOr(this string? first, string? second) => string.IsNullOrEmpty(first) ? second : first;
    }
}
