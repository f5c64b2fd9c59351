/*
 * Turns hyphenated AUTOSAR XML names into PascalCase by dropping the hyphens, capitalising the
 * letter after each one and lowercasing the rest. For example, SHORT-NAME becomes ShortName and
 * I-SIGNAL-I-PDU becomes ISignalIPdu.
 */
using System;
using System.Text;

namespace torneTec.AutosarCompare.Core.Text
{
    public static class StringTransformation
    {
        public static string AutosarXmlToCamelCase(this string xmlName)
        {
            if (xmlName == null)
            {
                throw new ArgumentNullException(nameof(xmlName));
            }

            StringBuilder builder = new StringBuilder();
            bool nextLetterUpper = true;
            foreach (char currentLetter in xmlName)
            {
                // Repeated, leading or trailing hyphens leave no trace; they only make the next
                // character uppercase.
                if (currentLetter == '-')
                {
                    nextLetterUpper = true;
                }
                else
                {
                    builder.Append(nextLetterUpper
                        ? char.ToUpperInvariant(currentLetter)
                        : char.ToLowerInvariant(currentLetter));
                    nextLetterUpper = false;
                }
            }

            return builder.ToString();
        }
    }
}
