/*
 * Plain data holder for a curve whose axis values and function values are both strings. The
 * setters store list references directly. Nothing here checks that the two lists match in length.
 */
using System.Collections.Generic;

using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class StringStringCurveData : CurveData, IStringStringCurveData
    {
        #region IStringStringCurveData Members

        private IList<IStringQuantity> m_fcnValues;
        private IList<IStringQuantity> m_xValues;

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
