using torneTec.Visualization.Searching;

namespace torneTec.Visualization.Searching
{
    /// <summary>
    /// Helper class to search in property grid.
    /// </summary>
    public static class PropertyGridSearchHelper
    {
        /// <summary>
        /// Checks if the pattern match the input string.
        /// </summary>
        /// <param name="inputString">The input string.</param>
        /// <param name="searchPattern">The pattern to check.</param>
        /// <param name="regularExpression">Set to <c>true</c> if the searchPattern is a regular expression.</param>
        /// <param name="ignoreCase">Set to <c>true</c> if the case should be ignored.</param>
        /// <returns><c>true</c> if the pattern machtes the input string; otherwise <c>false</c>.</returns>
        public static bool Search(string inputString, string searchPattern, bool regularExpression, bool ignoreCase = true)
        {
            bool found = false;
            System.Text.RegularExpressions.RegexOptions regExOptions = ignoreCase ? System.Text.RegularExpressions.RegexOptions.IgnoreCase : System.Text.RegularExpressions.RegexOptions.None;

            if (ignoreCase)
            {
                // string.Contains compares ordinally, so lowering both strings here is what makes
                // the plain substring search ignore case.
                inputString = inputString.ToLower();
                searchPattern = searchPattern.ToLower();
            }

            if (regularExpression)
            {
                try
                { 
                    // An invalid pattern throws here. The exception is swallowed so that it counts
                    // as no match and found stays false.
                    found = System.Text.RegularExpressions.Regex.IsMatch(inputString, searchPattern, regExOptions);
                }
                catch (System.Exception)
                {
                }
            }
            else
            {
                // Wildcard matching runs only when the pattern holds '*'. Otherwise the pattern is
                // treated as a plain substring, including any '?'.
                if (searchPattern.Contains("*"))
                    found = System.Text.RegularExpressions.Regex.IsMatch(inputString, WildcardToRegEx(searchPattern), regExOptions);
                else
                    found = inputString.Contains(searchPattern);
            }

            return found;
        }

        private static string WildcardToRegEx(string pattern)
        {
            // Anchored at both ends, so the whole name must match. For example, "col*" becomes
            // "^col.*$", which matches "color" but not "backcolor".
            return "^" + System.Text.RegularExpressions.Regex.Escape(pattern).
            Replace("\\*", ".*").
            Replace("\\?", ".") + "$";
        }
    }
}
