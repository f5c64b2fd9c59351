/*
 * Holds the table of a map whose two axes carry float quantities and whose cells carry int
 * quantities. Each property reads and writes its field directly, so callers share and may change
 * the same list objects.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// Data container for a map with two float axis values 
    /// and int values of the map.
    /// </summary>
    public class FloatFloatIntMapData : MapData, IFloatFloatIntMapData
    {
        /// <summary>
        /// Nested list of cells, null until assigned. Nothing here checks its row or column counts
        /// against either axis list.
        /// </summary>
        private IList<IList<IIntQuantity>> m_fcnValues;
		
        private IList<IFloatQuantity> m_xValues;

        private IList<IFloatQuantity> m_yValues;

        /// <inheritdoc/>
        public IList<IList<IIntQuantity>> FcnValues
        {
	        get 
	        {
		        return this.m_fcnValues;
	        }
	        set 
	        {
                this.m_fcnValues = value;
	        }
        }

        /// <inheritdoc/>
        public IList<IFloatQuantity> XValues
        {
	        get 
	        {
		        return this.m_xValues;
	        }
	        set 
	        {
                this.m_xValues = value;
	        }
        }
		
        /// <inheritdoc/>
        public IList<IFloatQuantity> YValues
        {
	        get 
	        {
		        return this.m_yValues;
	        }
	        // Stored as given, with no length check.
	        set 
	        {
                this.m_yValues = value;
	        }
        }
    }
}
