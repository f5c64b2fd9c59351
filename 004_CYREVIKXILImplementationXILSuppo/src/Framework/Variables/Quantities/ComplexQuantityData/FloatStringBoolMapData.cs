/*
 * Carries a two-axis map of boolean function values over a float X axis and a string Y axis. All
 * three lists are stored and returned by reference through plain setters and getters, with no
 * checks.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class FloatStringBoolMapData : MapData, CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatStringBoolMapData
    {
        /// <summary>
        /// Nothing here checks that the outer and inner list sizes match XValues and YValues; any
        /// such checks are left to whoever reads or writes the map.
        /// </summary>
        private IList<IList<IBoolQuantity>> m_fcnValues;

        public IList<IList<IBoolQuantity>> FcnValues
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

        private IList<IStringQuantity> m_yValues;

        public IList<IStringQuantity> YValues
        {
            get { return m_yValues; }
            set { m_yValues = value; }
        }
    }
}
