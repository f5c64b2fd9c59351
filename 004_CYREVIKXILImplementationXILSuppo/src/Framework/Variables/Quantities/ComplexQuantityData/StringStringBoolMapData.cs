/*
 * Holds the data of a map with bool function values and string X and Y axis values as plain
 * properties. Each setter stores the given list reference as it is, without copying or checking
 * it, so null is accepted and the shape of the function grid is never checked against the axis
 * lengths.
 */
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using System.Collections.Generic;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class StringStringBoolMapData : MapData, IStringStringBoolMapData
    {
        /// <summary>
        /// Nested list of bool function values; nothing here fixes how the inner lists line up with
        /// X and Y.
        /// </summary>
        private IList<IList<IBoolQuantity>> m_fcnValues;

        public IList<IList<IBoolQuantity>> FcnValues
        {
            get { return m_fcnValues; }
            set { m_fcnValues = value; }
        }

        private IList<IStringQuantity> m_xValues;

        public IList<IStringQuantity> XValues
        {
            get { return m_xValues; }
            set { m_xValues = value; }
        }

        private IList<IStringQuantity> m_yValues;

        public IList<IStringQuantity> YValues
        {
            get { return m_yValues; }
            set { m_yValues = value; }
        }
    }
}
