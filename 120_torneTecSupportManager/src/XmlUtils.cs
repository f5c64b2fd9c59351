/*
 * Extension helpers for XML text escape markup characters, format dates as UTC and strip
 * characters XML disallows. CreateFragmentWriter returns a tab-indented fragment writer over a
 * StringBuilder with character checking turned off, so the writer does not reject invalid
 * characters.
 */
using System;
using System.Text;
using System.Xml;

namespace torneTec.SupportManager
{
  static class XmlUtils
  {
    internal static string EscapeString(this string text)
    {
      // Ampersands are replaced before the angle brackets, so the entities added for < and > are
      // not escaped a second time.
      return text.Replace("\0", string.Empty)
        .Replace("&", "&amp;")
        .Replace("<", "&lt;")
       .Replace(">", "&gt;");
    }

    internal static string DateString(this DateTime date)
    {
      return date.ToUniversalTime().ToString("u");
    }

    internal static XmlWriter CreateFragmentWriter(StringBuilder output)
    {
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.CheckCharacters = false;
      settings.NewLineHandling = NewLineHandling.Replace;
      settings.ConformanceLevel = ConformanceLevel.Fragment;
      settings.Indent = true;
      settings.IndentChars = "\t";
      return XmlWriter.Create(output, settings);
    }

    internal static string RemoveInvalidChars(this string text)
    {
      if (String.IsNullOrEmpty(text)) return String.Empty;

      // From xml spec valid chars: 
      // #x9 | #xA | #xD | [#x20-#xD7FF] | [#xE000-#xFFFD] | [#x10000-#x10FFFF]     
      // any Unicode character, excluding the surrogate blocks, FFFE, and FFFF.
      StringBuilder validText = new StringBuilder(text.Length);
      char c = '\0';
      for (int i = 0; i < text.Length; i++)
      {
        c = text[i];
        if ((c >= 0x0020 && c <= 0xD7FF) ||
          (c >= 0xE000 && c <= 0xFFFD) ||
          (c == '\x0009' || c == '\x000A' || c == '\x000D'))
        {
          validText.Append(c);
        }

      }

      return validText.ToString();
    }
  }
}
