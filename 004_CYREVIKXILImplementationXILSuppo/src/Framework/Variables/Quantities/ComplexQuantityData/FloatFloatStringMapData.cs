using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using System.Collections.Generic;

#pragma warning disable 1591

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// Implementation class of an <see cref="IFloatFloatStringMapData"/>.
    /// </summary>
    public class FloatFloatStringMapData : MapData, IFloatFloatStringMapData
    {
        #region fields
        /// <summary>
        /// Current (and cached) function values
        /// </summary>
        private IList<IList<IStringQuantity>> m_fcnValues;

        /// <summary>
        /// Current (and cached) x-values
        /// </summary>
        private IList<IFloatQuantity> m_xValues;

        /// <summary>
        /// Current (and cached) y-values
        /// </summary>
        private IList<IFloatQuantity> m_yValues;

        #endregion fields

        #region properties

        #region IFloatFloatStringMapData Members

        /// <summary>
        /// Current function values
        /// </summary>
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

        /// <summary>
        /// Current x-values
        /// </summary>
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

        /// <summary>
        /// Current y-values
        /// </summary>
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

        #endregion properties
    }
}
