/*
 * Carries a two-axis map of string function values over a string X axis and a float Y axis. All
 * three lists are stored and returned by reference through plain setters and getters, with no
 * checks.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class StringFloatStringMapData : MapData, CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringFloatStringMapData
    {
        /// <summary>
        /// Nothing here checks that the nested list sizes agree with XValues and YValues; a null or
        /// mismatched list is stored as given.
        /// </summary>
        private IList<IList<IStringQuantity>> m_fcnValues;

        public IList<IList<IStringQuantity>> FcnValues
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

        private IList<IFloatQuantity> m_yValues;

        public IList<IFloatQuantity> YValues
        {
            get { return m_yValues; }
            set { m_yValues = value; }
        }
    }
}
