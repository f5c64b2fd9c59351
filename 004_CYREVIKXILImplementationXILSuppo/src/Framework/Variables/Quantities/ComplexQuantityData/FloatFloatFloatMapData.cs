/*
 * Holds the data of a map with float function values and float X and Y axis values as plain
 * properties. Each setter stores the given list reference as it is, without copying or checking
 * it, so null is accepted and the shape of the function grid is never checked against the axis
 * lengths.
 */
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using System.Collections.Generic;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class FloatFloatFloatMapData : MapData, IFloatFloatFloatMapData
    {
        /// <summary>
        /// Nested list of function values; nothing here fixes how the inner lists line up with X
        /// and Y.
        /// </summary>
        private IList<IList<IFloatQuantity>> m_fcnValues;

        public IList<IList<IFloatQuantity>> FcnValues
        {
            get { return m_fcnValues; }
            set { m_fcnValues = value; }
        }

        private IList<IFloatQuantity> m_xValues;

        public IList<IFloatQuantity> XValues
        {
            get { return m_xValues; }
            set { m_xValues = value; }
        }

        private IList<IFloatQuantity> m_yValues;

        public IList<IFloatQuantity> YValues
        {
            get { return m_yValues; }
            set { m_yValues = value; }
        }
    }
}
