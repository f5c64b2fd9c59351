/*
 * Holds the table of a map with a float-quantity X axis, a string-quantity Y axis and int-quantity
 * cells. Each property reads and writes its field directly, so the lists stay shared with whoever
 * assigned them, and nothing keeps their sizes in step.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// Data container for a map with a float, a string x-value 
    /// and an int Y (the value of the map).
    /// </summary>
    public class FloatStringIntMapData : MapData, IFloatStringIntMapData
    {
        private IList<IList<IIntQuantity>> m_fcnValues;
		
        private IList<IFloatQuantity> m_xValues;
		
        /// <summary>
        /// Second axis. Unlike XValues, its entries are string quantities, while FcnValues holds
        /// int quantities.
        /// </summary>
        private IList<IStringQuantity> m_yValues;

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
        public IList<IStringQuantity> YValues
        {
	        get 
	        {
		        return this.m_yValues;
	        }
	        set 
	        {
                this.m_yValues = value;
	        }
        }
    }

}
