namespace Jaldevia
{
    /// <summary>
    /// String helpers of the indexer.
    /// </summary>
    internal static class StringExtensions
    {
        /// <summary>
        /// Returns the string cut to at most <paramref name="maxLength"/> characters.
        /// </summary>
        public static string Truncate(this string value, int maxLength)
        {
            return string.IsNullOrEmpty(value) || value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }
    }
}
