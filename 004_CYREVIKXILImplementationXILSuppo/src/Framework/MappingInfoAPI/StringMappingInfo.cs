using CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI;
using FullMappingAccess = CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.MappingInfoAPI
{
    /// <summary>
    /// AK 2.2.0 - StringMappingInfo element from mapping
    /// </summary>
    public class StringMappingInfo : IStringMappingInfo
    {
        #region members
        /// <summary>
        /// string mapping information
        /// </summary>
        private FullMappingAccess.MappingMappingTableStringMappingGroup m_realStringMappingGroup;

        /// <summary>
        /// Real string mapping type
        /// </summary>
        private FullMappingAccess.StringMappingType m_realStringMappingType;
        #endregion

        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="StringMappingInfo"/> class.
        /// </summary>
        /// <param name="realStringMappingGroup">The string mapping group.</param>
        /// <param name="realStringMappingType">The string mapping type.</param>
        public StringMappingInfo(FullMappingAccess.MappingMappingTableStringMappingGroup realStringMappingGroup
            , FullMappingAccess.StringMappingType realStringMappingType)
        {
            // Both references are stored as given and are not checked for null. A null value only
            // throws later, when a property reads through it.
            m_realStringMappingGroup = realStringMappingGroup;
            m_realStringMappingType = realStringMappingType;
        }
        #endregion

        #region IStringMappingInfo members
        /// <summary>
        /// AK 2.2.0 - name of the measurement quantity element in the used framework (read only)
        /// </summary>
        public string FrameworkName 
        {
            // Returns the string as it is used on the framework side of this mapping pair.
            get { return m_realStringMappingType.FrameworkString; }
        }

        /// <summary>
        /// AK 2.2.0 - name of the port instance as specified in the mapping file (read only).
        /// </summary>
        public string PortInstanceName
        {
            // The port id belongs to the mapping group, so every mapping info built from the same
            // group reports the same port.
            get { return m_realStringMappingGroup.PortId; }
        }

        /// <summary>
        /// AK 2.2.0 - the name of the port instance measurement quantity element (read only). 
        /// In the mapping file an attribute defines the names of this used measurement quantity element.
        /// </summary>
        public string TestBenchName 
        {
            // Returns the string as it is used on the test bench side of the same pair.
            get { return m_realStringMappingType.TestbenchString; }
        }

        #endregion
    }
}
