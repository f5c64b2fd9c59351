/*
 * Holds the table of a map whose X axis carries float quantities and whose Y axis and cells both
 * carry string quantities. It differs from the float-string-int map only in the element type of
 * FcnValues. The properties store and return references unchanged, so an assigned list stays
 * shared with the caller.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// Data container for a map with a float x-value, a string y-value 
    /// and string values of the map.
    /// </summary>
    public class FloatStringStringMapData : MapData, IFloatStringStringMapData
    {
        /// <summary>
        /// Rows of string cells, with no dimension check against XValues or YValues.
        /// </summary>
        private IList<IList<IStringQuantity>> m_fcnValues;
		
        private IList<IFloatQuantity> m_xValues;
		
        private IList<IStringQuantity> m_yValues;

        /// <inheritdoc/>
        public IList<IList<IStringQuantity>> FcnValues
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
