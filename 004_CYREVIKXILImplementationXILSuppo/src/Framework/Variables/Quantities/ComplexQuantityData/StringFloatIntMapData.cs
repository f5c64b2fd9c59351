using System;
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// AK 5.1.0 - Holds values for map quantities of type String X Float Y Int
    /// </summary>
    public class StringFloatIntMapData : MapData, IStringFloatIntMapData
    {
        #region IStringFloatIntMapData impl
        /// <summary>
        /// These values are held as given by the caller, without copying, and no length or axis
        /// check is done in this class.
        /// </summary>
        private IList<IList<IIntQuantity>> m_FcnValues;
        /// <summary>
        /// AK 5.1.0 - Value of the matrix fcn
        /// </summary>
        public IList<IList<IIntQuantity>> FcnValues
        {
            // Rows follow the y axis and columns follow the x axis, as the map variables that
            // write such data expect.
            get { return m_FcnValues; }
            set { m_FcnValues = value; }
        }

        /// <summary>
        /// The x axis holds string labels and so carries no unit.
        /// </summary>
        private IList<IStringQuantity> m_XValues;
        /// <summary>
        /// AK 5.1.0 - Value of the x-axis
        /// </summary>
        public IList<IStringQuantity> XValues
        {
            get { return m_XValues; }
            set { m_XValues = value; }
        }

        /// <summary>
        /// The y axis holds float quantities, each with its own unit.
        /// </summary>
        private IList<IFloatQuantity> m_YValues;
        /// <summary>
        /// AK 5.1.0 - Value of the y-axis
        /// </summary>
        public IList<IFloatQuantity> YValues
        {
            get { return m_YValues; }
            set { m_YValues = value; }
        }
        #endregion
    }
}
