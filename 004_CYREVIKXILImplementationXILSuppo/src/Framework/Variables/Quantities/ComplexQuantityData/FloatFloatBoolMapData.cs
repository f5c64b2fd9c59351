/*
 * Plain data holder for a map whose two axes are float vectors and whose function values are
 * booleans. The setters store the given list references directly, with no copying and no check
 * that the dimensions agree.
 */
using System.Collections.Generic;

using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class FloatFloatBoolMapData : MapData, IFloatFloatBoolMapData
    {
        /// <summary>
        /// Nested lists form the table of function values. Nothing here ties the outer or inner
        /// lengths to XValues and YValues; keeping them consistent is up to whoever fills this
        /// object.
        /// </summary>
        private IList<IList<IBoolQuantity>> m_fcnValues;
        private IList<IFloatQuantity> m_xValues;
        private IList<IFloatQuantity> m_yValues;

        #region IFloatFloatBoolMapData Members

        public IList<IList<IBoolQuantity>> FcnValues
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

        public IList<IFloatQuantity> YValues
        {
            get
            {
                return m_yValues;
            }
            set
            {
                m_yValues = value;
            }
        }

        #endregion
    }
}
