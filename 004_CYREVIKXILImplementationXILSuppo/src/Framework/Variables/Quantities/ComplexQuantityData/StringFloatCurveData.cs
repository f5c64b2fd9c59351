using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// Data container for a Curve with X quantities as a string and F(x) as a float.
    /// </summary>
    public class StringFloatCurveData : CurveData, IStringFloatCurveData
    {
        /// <summary>
        /// The setter keeps the caller's list itself, not a copy, so later changes to that list
        /// show through this curve.
        /// </summary>
        private IList<IFloatQuantity> m_fcnValues;
		
        /// <summary>
        /// Nothing keeps XValues and FcnValues the same length; callers must pair each x entry with
        /// the function value at the same index.
        /// </summary>
        private IList<IStringQuantity> m_xValues;

        /// <inheritdoc/>
        public IList<IFloatQuantity> FcnValues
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
        public IList<IStringQuantity> XValues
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
    }
}
