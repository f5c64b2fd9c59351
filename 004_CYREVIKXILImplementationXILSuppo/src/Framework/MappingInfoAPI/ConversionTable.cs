/*
 * Translates strings between testbench names and framework names using one mapping conversion
 * table. The constructor wraps each string mapping of the table in a ConversionMappingInfo and
 * stores them once in a list. Both lookup methods then scan that list in order and return the
 * counterpart of the first entry that matches, or throw a mapping exception when none does. Name
 * reads directly through to the table's Id.
 */
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI;
using System.Collections.Generic;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.MappingInfoAPI
{
    /// <summary>
    /// conversion table implementation
    /// </summary>
    public class ConversionTable : CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.IConversionTable
    {
        #region FIELDS
        /// <summary>
        /// internal representation of an conversion table
        /// </summary>
        MappingConversionTableListConversionTable m_realConversionTable;

        /// <summary>
        /// conversion mappings
        /// </summary>
        IList<IStringMappingInfo> m_stringMappings;
        #endregion FIELDS

        #region CONSTRUCTOR
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="realConversionTable">real conversion</param>
        public ConversionTable(MappingConversionTableListConversionTable realConversionTable)
        {
            m_realConversionTable = realConversionTable;
            // The list is filled only here, so string mappings added to the table after
            // construction never take part in lookups.
            m_stringMappings = new List<IStringMappingInfo>();

            // List order follows the order of the table's StringMapping collection, and that order
            // decides which entry wins when names repeat.
            foreach (StringMappingType mapping in realConversionTable.StringMapping)
            {
                m_stringMappings.Add(new ConversionMappingInfo(mapping));
            }
        }
        #endregion CONSTRUCTOR

        #region PUBLIC PROPERTIES
        /// <summary>
        /// name of the conversion table
        /// </summary>
        public string Name
        {
            get
            {
               return m_realConversionTable.Id;
            }
        }

        /// <summary>
        /// stringmappings
        /// </summary>
        public IList<IStringMappingInfo> StringMappings
        {
            get
            {
                return m_stringMappings;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PUBLIC METHODS
        ///<summary>
        /// get the framwork string by a given testbenchstring
        ///</summary>
        /// <param name="testbenchString">given testbenchstring</param>
        /// <returns>returns framworkstring</returns>
        public string GetFrameworkStringByTestbenchString(string testbenchString)
        {
            // This is a linear, ordinal, case-sensitive string comparison, and the first match
            // wins. For example, if two entries share the testbench name "A", the framework name
            // of the earlier one is returned.
            foreach (IStringMappingInfo item in m_stringMappings)
            {
                if (item.TestBenchName == testbenchString)
                {
                    return item.FrameworkName;
                }
            }
            // An empty table or an unknown string ends here rather than returning null. The
            // searched string goes into the exception's argument array.
            throw CYREVIK.XIL.Implementation.Framework.Error.MappingExceptionFactory.Create_eMAPPING_INVALID(
                CYREVIK.XIL.Implementation.Framework.Error.MappingExceptionFactory.MAPPING_ERROR_REASON.eLABEL_MAPPING_VALUE_NOT_FOUND,
                new string[] { testbenchString },
                null);
        }

        /// <summary>
        /// get the testbench string by a given framework string
        /// </summary>
        /// <param name="frameworkString">given frameworkstring</param>
        /// <returns>returns testbenchstring</returns>
        public string GetTestbenchStringByFrameworkString(string frameworkString)
        {
            // This mirrors the lookup above in the other direction, with the same first-match rule
            // and the same exception on no match.
            foreach (IStringMappingInfo item in m_stringMappings)
            {
                if (item.FrameworkName == frameworkString)
                {
                    return item.TestBenchName;
                }
            }
            throw CYREVIK.XIL.Implementation.Framework.Error.MappingExceptionFactory.Create_eMAPPING_INVALID(
                CYREVIK.XIL.Implementation.Framework.Error.MappingExceptionFactory.MAPPING_ERROR_REASON.eLABEL_MAPPING_VALUE_NOT_FOUND,
                new string[] { frameworkString },
                null);
        }
        #endregion PUBLIC METHODS
    }
}
