/*
 * Holds the numeric range and the unit of a float variable, on top of the read and write flags
 * inherited from MetaData. Max, Min and Unit are plain stored references that any caller can set
 * on its own. SwitchUnit is the only member that changes them together: it replaces the unit and
 * rewrites both bounds in it, so the range and the unit stay consistent.
 */
using System.Linq;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData
{
    /// <summary>
    /// Float meta data, which defines a max-and-min range, as well as the unit of the variable.
    /// </summary>
    public class FloatMetaData : MetaData, IFloatMetaData
    {
        private IUnit m_unit;
        private IFloatQuantity m_max;
        private IFloatQuantity m_min;

        /// <inheritdoc/>
        public IFloatQuantity Max
        {
	        get 
	        {
		        return this.m_max;
	        }
	        set 
	        {
                this.m_max = value;
	        }
        }
		
        /// <inheritdoc/>
        public IFloatQuantity Min
        {
	        get 
	        {
		        return this.m_min;
	        }
	        set 
	        {
                this.m_min = value;
	        }
        }
		
        /// <inheritdoc/>
        public IUnit Unit
        {
	        get 
	        {
		        return this.m_unit;
	        }
	        set 
	        {
                this.m_unit = value;
	        }
        }

        /// <inheritdoc/>
        public void SwitchUnit(IUnit targetUnit)
        {
            // Min and Max must both be non-null FloatQuantity instances. The casts reject other
            // IFloatQuantity types, and a null bound fails on the ConvertToUnit call.
            this.Unit = targetUnit;
            this.Min = ((FloatQuantity)this.Min).ConvertToUnit(targetUnit);
            this.Max = ((FloatQuantity)this.Max).ConvertToUnit(targetUnit);
        }
    }
}
