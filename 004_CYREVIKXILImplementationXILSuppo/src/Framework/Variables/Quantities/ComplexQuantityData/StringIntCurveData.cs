using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class StringIntCurveData : CurveData, IStringIntCurveData
    {
        /// <summary>Container for fcn values</summary>
        IList<IIntQuantity> m_fcnValues;
        /// <summary>Container for x values</summary>
        IList<IStringQuantity> m_xValues;


        #region IStringIntCurveData Members

        /// <summary>
        /// Returns the vector of Fcn values of the curve
        /// </summary>
        public IList<IIntQuantity> FcnValues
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
        public IList<IStringQuantity> XValues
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
