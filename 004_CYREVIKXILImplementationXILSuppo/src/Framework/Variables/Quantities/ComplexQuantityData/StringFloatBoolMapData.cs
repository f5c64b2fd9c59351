/*
 * Holds the data of a map with a string X axis, a float Y axis and a matrix of boolean function
 * values. The properties only store and return the lists they are given, with no copying or length
 * checks; StringFloatBoolMapVariable.Write does the length checks.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    public class StringFloatBoolMapData : MapData, IStringFloatBoolMapData
    {
        /// <summary>
        /// The matrix is indexed by Y in the outer list and by X in the inner lists, matching the
        /// row and column checks in the variable's Write.
        /// </summary>
        private System.Collections.Generic.IList<System.Collections.Generic.IList<CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IBoolQuantity>> m_fcnValues;

        public System.Collections.Generic.IList<System.Collections.Generic.IList<CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IBoolQuantity>> FcnValues
        {
            get { return this.m_fcnValues; }
            set { this.m_fcnValues = value; }
        }

        private System.Collections.Generic.IList<CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IStringQuantity> m_xValues;

        public System.Collections.Generic.IList<CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IStringQuantity> XValues
        {
            get { return this.m_xValues; }
            set { this.m_xValues = value; }
        }

        private System.Collections.Generic.IList<CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IFloatQuantity> m_yValues;

        public System.Collections.Generic.IList<CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IFloatQuantity> YValues
        {
            get { return this.m_yValues; }
            set { this.m_yValues = value; }
        }
    }
}
