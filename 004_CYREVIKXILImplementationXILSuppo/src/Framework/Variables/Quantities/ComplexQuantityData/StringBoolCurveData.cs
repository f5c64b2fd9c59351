using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class StringBoolCurveData : CurveData, IStringBoolCurveData
    {
        /// <summary>Container for fcn values</summary>
        IList<IBoolQuantity> m_fcnValues;
        /// <summary>Container for x values</summary>
        IList<IStringQuantity> m_xValues;


        #region IStringBoolCurveData Members

        /// <summary>
        /// Returns the vector of Fcn values of the curve
        /// </summary>
        public IList<IBoolQuantity> FcnValues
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
