using System.Collections.Generic;

using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// Plain holder for an int-over-float curve; FcnValues and XValues are expected to have the
    /// same length, but nothing here checks it.
    /// </summary>
    public class FloatIntCurveData : CurveData, IFloatIntCurveData
    {
        #region IFloatIntCurveData Members
        private IList<IIntQuantity> m_fcnValues;
        private IList<IFloatQuantity> m_xValues;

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
