using System;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData
{
    /// <summary>
    /// Implementation of the IMetaData interface.
    /// Is used to define the access rules of a variable.
    /// </summary>
    public class MetaData : IMetaData
    {
        /// <summary>
        /// Both flags default to false, so a new instance allows neither reading nor writing until
        /// they are set.
        /// </summary>
        private Boolean m_isReadable;
		
        /// <summary>
        /// The two flags are independent; a variable may be write-only, read-only, both or neither.
        /// </summary>
        private Boolean m_isWriteable;

        /// <inheritdoc/>
        public Boolean IsReadable
        {
	        get 
	        {
		        return m_isReadable;
	        }
	        set 
	        {
            	m_isReadable = value;
	        }
        }
		
        /// <inheritdoc/>
        public Boolean IsWriteable
        {
	        get 
	        {
		        return m_isWriteable;
	        }
	        set 
	        {
                m_isWriteable = value;
	        }
        }
    }
}
