using System;
using System.Collections.Generic;
using System.Linq;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Simple parser for names of the form "CN=x, O=y". Values containing commas or equals signs
    /// are not handled, and a duplicate key makes ToDictionary throw.
    /// </summary>
    internal class DistinguishedNameParser
    {

        #region Constants
        /// <summary>
        ///     Separator of the distinct name string
        /// </summary>
        private const string DistinctNameSeparator = ",";
        /// <summary>
        ///     Separator for key/value pairs
        /// </summary>
        private const string KeyValueSeparator = "=";
        #endregion

        #region Fields
        /// <summary>
        ///     Mapping in distinct name
        /// </summary>
        private static readonly Dictionary<string, string> ElementKeys;

        #endregion

        #region Methods

        /// <summary>
        ///     Returns the common name of the distinct name
        /// </summary>
        /// <param name="p_sDistinctName">The distinct name</param>
        /// <returns>The common name</returns>
        internal static string GetCommonName(string p_sDistinctName)
        {
            return GetElement(p_sDistinctName, "CommonName");
        }

        /// <summary>
        ///     Returns the dictionary of keys and values of the distinct name
        /// </summary>
        /// <param name="p_sDistinctName">The distinct name</param>
        /// <returns>The dictionary of keys and values of the distinct name</returns>
        private static Dictionary<string, string> GetKeyValuePairs(string p_sDistinctName)
        {
            // A part without "=" makes split[1] throw IndexOutOfRangeException.
            return p_sDistinctName.Split(new string[] { DistinctNameSeparator }, StringSplitOptions.None).Select(part => part.Split(new string[] { KeyValueSeparator }, StringSplitOptions.None)).ToDictionary(split => split[0].Trim(), split => split[1].Trim());
        }
        #endregion
        static DistinguishedNameParser()
        {
            ElementKeys = new Dictionary<string, string>();
            ElementKeys.Add("CountryCode", "C");
            ElementKeys.Add("Organization", "O");
            // All keys are uppercase, and lookups into the
            // parsed dictionary are case-sensitive.
            ElementKeys.Add("OrganizationUnit", "OU");
            ElementKeys.Add("CommonName", "CN");
        }

        private static string GetElement(string p_sDistinctName, string p_sElement)
        {
            string sValue;
            // The Contains check is only a quick pre-filter, since it also matches inside values.
            // The dictionary lookup decides the result, and the method returns an empty string
            // when the key is missing.
            return p_sDistinctName.Contains(ElementKeys[p_sElement]) && GetKeyValuePairs(p_sDistinctName).TryGetValue(ElementKeys[p_sElement], out sValue) ? sValue : string.Empty;
        }

        /// <summary>
        ///     Returns the organization of the distinct name
        /// </summary>
        /// <param name="p_sDistinctName">The distinct name</param>
        /// <returns>The organization</returns>
        internal static string GetOrganization(string p_sDistinctName)
        {
            return GetElement(p_sDistinctName, "Organization");
        }

        internal static string GetOrganizationUnit(string p_sDistinctName)
        {
            return GetElement(p_sDistinctName, "OrganizationUnit");
        }

        internal static string GetCountryCode(string p_sDistinctName)
        {
            return GetElement(p_sDistinctName, "CountryCode");
        }

    }
}
