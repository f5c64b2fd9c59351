/*
 * Holds a string-valued map: two axes of string quantities in XValues and YValues, and a nested
 * list of string quantities in FcnValues for the table entries. The three properties are plain
 * field accessors with no validation or copying, so the caller must keep the nested list's shape
 * consistent with the two axes.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.Framework;
using CYREVIK.XIL.Implementation.Framework.Error;


namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class StringStringStringMapData : MapData, IStringStringStringMapData
    {
        #region IStringStringStringMapData Members

        /// <summary>
        /// All three fields start null and the class never creates the lists, so readers must
        /// handle null until a setter has run.
        /// </summary>
        private IList<IList<IStringQuantity>> m_fcnValues;
        public IList<IList<IStringQuantity>> FcnValues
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

        private IList<IStringQuantity> m_xValues;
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

        private IList<IStringQuantity> m_yValues;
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
