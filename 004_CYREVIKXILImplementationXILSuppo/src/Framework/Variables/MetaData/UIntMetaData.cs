/*
 * Holds metadata for an unsigned integer variable: a unit plus minimum and maximum limits stored
 * as quantities. The properties store values as given, without range or unit checks. SwitchUnit
 * moves the unit and both limits to a new unit together.
 */
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData
{
    public class UIntMetaData : MetaData, IUIntMetaData
    {

        #region local Attributes
        private IUnit m_unit;
        private IUIntQuantity m_max;
        private IUIntQuantity m_min;
        #endregion

        #region IUIntMetaData Members

        public IUIntQuantity Max
        {
            get
            {
                return m_max;
            }
            set
            {
                m_max = value;
            }
        }

        public IUIntQuantity Min
        {
            get
            {
                return m_min;
            }
            set
            {
                m_min = value;
            }
        }

        public IUnit Unit
        {
            get
            {
                return m_unit;
            }
            set
            {
                m_unit = value;
            }
        }

        /// <summary>
        /// The unit is set first, then Min and Max are each converted into targetUnit. Both limits
        /// must be the concrete UIntQuantity type, or the cast throws InvalidCastException. A null
        /// limit fails with NullReferenceException. If either conversion throws, the changes made
        /// before it stay in place.
        /// </summary>
        public void SwitchUnit(IUnit targetUnit)
        {
            Unit = targetUnit;
            Min = ((UIntQuantity)Min).ConvertToUnit(targetUnit);
            Max = ((UIntQuantity)Max).ConvertToUnit(targetUnit);
        }

       
        #endregion
    }
}
