using System.Text;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides methods for XAML.
	/// </summary>
    internal static class XamlHelper
	{
		private const char EscapeChar = '̀';     // U+0300
		private const char DotReplaceChar = '̂';  // U+0302
		private const char LetterPrefixChar = 'ᾈ'; // U+1F88

		/// <summary>
		/// Converts a string to a valid XAML name.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns></returns>
		internal static string ToXamlName(this string text)
		{
			// Null or empty input gives an empty name. Examples: "1a" gives LetterPrefixChar +
			// "1a". "a.b" gives "a" + DotReplaceChar + "b". "a b" gives "a" + EscapeChar + "20" +
			// EscapeChar + "b".
			var xamlName = new StringBuilder();
			if (!string.IsNullOrEmpty(text))
			{
				// First character must be a letter, an _ or a prefix:
				var ch = text[0];
				if (char.IsLetter(ch) || ch == '_')
				{
					xamlName.Append(ch);
				}
				else
				{
					xamlName.Append(LetterPrefixChar);

					// If it's a digit we can add it directly:
					if (char.IsDigit(ch))
					{
						xamlName.Append(ch);
					}

					// This dot-replace char will be recognized by the Win32 dissector so that
					// it is retranslated to a dot:
					else if (ch == '.')
					{
						xamlName.Append(DotReplaceChar);
					}

					// Otherwise everything else is escaped with the escape character:
					else
					{
						AppendEscape(xamlName, ch);
					}
				}

				// Other characters can be letters, digits or _:
				for (var i = 1; i < text.Length; i++)
				{
					ch = text[i];
					if (char.IsLetterOrDigit(ch) || ch == '_')
					{
						xamlName.Append(ch);
					}

					// This dot-replace char will be recognized by the Win32 dissector so that
					// it is retranslated to a dot:
					else if (ch == '.')
					{
						xamlName.Append(DotReplaceChar);
					}
					else
					{
						AppendEscape(xamlName, ch);
					}
				}
			}

			return xamlName.ToString();
		}

		private static void AppendEscape(StringBuilder builder, char ch)
		{
			builder.Append(EscapeChar);
			// Lowercase hex without padding. The escape char on both sides marks where the
			// variable-length number ends. Each half of a surrogate pair is escaped on its own.
			builder.Append(((int)ch).ToString("x"));
			builder.Append(EscapeChar);
		}
	}
}
