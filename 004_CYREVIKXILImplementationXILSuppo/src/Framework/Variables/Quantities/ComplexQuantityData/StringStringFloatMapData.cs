/*
 * Holds a string-by-string map with float function values as three settable lists: X axis, Y axis
 * and nested function values. The setters store the given list reference as it is and compare no
 * lengths, so keeping the axes and function values consistent is up to the caller.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    ///<summary>
    ///API-conform data object for IMapData implementation.
    ///</summary>
    public class StringStringFloatMapData : MapData, IStringStringFloatMapData
    {
        /// <summary>
        /// Null until set; the getter hands back the stored list itself, so changes made through it
        /// show up in this object.
        /// </summary>
        private IList<IList<IFloatQuantity>> m_fcnValues;
        private IList<IStringQuantity> m_xValues;
        private IList<IStringQuantity> m_yValues;

        public IList<IList<IFloatQuantity>> FcnValues
        {
            get { return this.m_fcnValues; }
            set { this.m_fcnValues = value; }
        }
        public IList<IStringQuantity> XValues
        {
            get { return this.m_xValues; }
            set { this.m_xValues = value; }
        }
        public IList<IStringQuantity> YValues
        {
            get { return this.m_yValues; }
            set { this.m_yValues = value; }
        }
    }
}
