/*
 * Plain data holder for a map with a float X axis, a string Y axis and float function values. The
 * setters store the given list references as they are. Nothing in this class relates the shape of
 * the nested FcnValues to the lengths of the axes.
 */
using System.Collections.Generic;

using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class FloatStringFloatMapData : MapData, IFloatStringFloatMapData
    {
        /// <summary>
        /// Nested table of function values. Its dimensions are not checked against XValues or
        /// YValues here.
        /// </summary>
        private IList<IList<IFloatQuantity>> m_fcnValues;
        private IList<IFloatQuantity> m_xValues;
        private IList<IStringQuantity> m_yValues;

        #region IFloatStringFloatMapData Members

        public IList<IList<IFloatQuantity>> FcnValues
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

        public IList<IStringQuantity> YValues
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
