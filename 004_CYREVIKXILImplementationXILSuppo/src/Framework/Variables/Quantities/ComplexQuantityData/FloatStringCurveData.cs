using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// Curve with numeric X axis and text function values; both lists are plain references with no
    /// length check, so keeping them the same length is up to the caller.
    /// </summary>
    public class FloatStringCurveData : CurveData, IFloatStringCurveData
    {
        /// <summary>Container for fcn values</summary>
        IList<IStringQuantity> m_fcnValues;
        /// <summary>Container for x values</summary>
        IList<IFloatQuantity> m_xValues;



        #region IFloatStringCurveData Members

        /// <summary>
        /// Returns the vector of Fcn values of the curve
        /// </summary>
        public IList<IStringQuantity> FcnValues
        {
            get
            {
                return m_fcnValues;
            }
            set
            {
                m_fcnValues = value;
            }
        }

        /// <summary>
        /// Returns the vector of x values of the curve
        /// </summary>
        public IList<IFloatQuantity> XValues
        {
            get
            {
                return m_xValues;
            }
            set
            {
                m_xValues = value;
            }
        }
        #endregion
    }
}
