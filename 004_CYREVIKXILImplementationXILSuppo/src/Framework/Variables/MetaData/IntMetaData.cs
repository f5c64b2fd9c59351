/*
 * Holds an integer range and unit for a variable and can move that range into another unit.
 * SwitchUnit first replaces the unit, then converts Min and Max with IntQuantity.ConvertToUnit, so
 * afterwards both bounds are stated in the target unit.
 */
using CYREVIK.XIL.Interfaces;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData
{
    public class IntMetaData : MetaData, CYREVIK.XIL.Interfaces.Framework.Variables.MetaData.IIntMetaData
    {
        private Interfaces.Framework.Variables.Units.IUnit m_unit;

        private Interfaces.Framework.Variables.Quantities.IIntQuantity m_max;

        public Interfaces.Framework.Variables.Quantities.IIntQuantity Max
        {
            get { return m_max; }
            set { m_max = value; }
        }

        private Interfaces.Framework.Variables.Quantities.IIntQuantity m_min;

        public Interfaces.Framework.Variables.Quantities.IIntQuantity Min
        {
            get { return m_min; }
            set { m_min = value; }
        }

        public Interfaces.Framework.Variables.Units.IUnit Unit
        {
            get { return m_unit; }
            set { m_unit = value; }
        }

        /// <summary>
        /// Unit is assigned before either bound is converted, so if a conversion throws, Unit
        /// already names the target while Min and Max are still in the old unit.
        /// </summary>
        public void SwitchUnit(CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit targetUnit)
        {
            Unit = targetUnit;

            // Both bounds must be concrete IntQuantity instances: another IIntQuantity
            // implementation throws InvalidCastException here, and a null bound throws
            // NullReferenceException.
            Min = ((Quantities.IntQuantity)Min).ConvertToUnit(targetUnit);
            Max = ((Quantities.IntQuantity)Max).ConvertToUnit(targetUnit);
        }
    }
}
