/*
 * Builds quantity objects and curve or map data objects for the quantity factory interface. Each
 * call returns a new instance, and nothing is cached or shared between results. Bool, float, int
 * and uint quantities receive the SmartAccess given to the constructor, so their conversions and
 * arithmetic run against that context. String quantities and all curve and map data objects are
 * created without it. NeutralUnit is read from a static member of SmartAccess, so it is the same
 * for every factory instance.
 */
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MathOperation;
using CYREVIK.XIL.Implementation.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;




namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities
{
    public class QuantityFactory : CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IQuantityFactory
    {



        /// <summary>
        /// Set once by the constructor and passed to every bool, float, int and uint quantity
        /// created here. The constructor stores whatever it receives without checking it.
        /// </summary>
        private SmartAccess m_smartAccess;
        #region constructor

        public QuantityFactory(SmartAccess smartAccess)
        {
            m_smartAccess = smartAccess;
        }
        #endregion 

        #region IQuantityFactory Members

        /// <summary>
        /// Reads the static SmartAccess.NeutralUnit rather than the stored instance, so every
        /// factory returns the same unit.
        /// </summary>
        public CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit NeutralUnit
        {
            get { return CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider.SmartAccess.NeutralUnit; }
        }

        /// <summary>
        /// BoolQuantity gets no unit; only the value and the shared context are passed.
        /// </summary>
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IBoolQuantity CreateBoolQuantity(bool value)
        {
            return new BoolQuantity(value,m_smartAccess);
        }

        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IFloatQuantity CreateFloatQuantity(double value, CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit unit)
        {
            return new FloatQuantity(value, unit,m_smartAccess);
        }

        /// <summary>
        /// Value and unit are stored as given. IntQuantity does not check the unit at construction,
        /// but its ConvertToUnit, Equals and arithmetic methods read Unit.Name, so a null unit
        /// fails later at those calls.
        /// </summary>
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IIntQuantity CreateIntQuantity(long value, CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit unit)
        {
            return new IntQuantity(value, unit,m_smartAccess);
        }

        /// <summary>
        /// Curve and map data objects are built with parameterless constructors and receive neither
        /// the SmartAccess nor any initial values.
        /// </summary>
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatBoolCurveData CreateFloatBoolCurveData()
        {
            return new FloatBoolCurveData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatIntCurveData CreateFloatIntCurveData()
        {
            return new FloatIntCurveData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatStringCurveData CreateFloatStringCurveData()
        {
            return new FloatStringCurveData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringBoolCurveData CreateStringBoolCurveData()
        {
            return new StringBoolCurveData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringFloatCurveData CreateStringFloatCurveData()
        {
            return new StringFloatCurveData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringIntCurveData CreateStringIntCurveData()
        {
            return new StringIntCurveData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringStringCurveData CreateStringStringCurveData()
        {
            return new StringStringCurveData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatFloatCurveData CreateFloatFloatCurveData()
        {
            return new FloatFloatCurveData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatFloatBoolMapData CreateFloatFloatBoolMapData()
        {
            return new FloatFloatBoolMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatFloatFloatMapData CreateFloatFloatFloatMapData()
        {
            return new FloatFloatFloatMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatFloatIntMapData CreateFloatFloatIntMapData()
        {
            return new FloatFloatIntMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatFloatStringMapData CreateFloatFloatStringMapData()
        {
            return new FloatFloatStringMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatStringBoolMapData CreateFloatStringBoolMapData()
        {
            return new FloatStringBoolMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatStringFloatMapData CreateFloatStringFloatMapData()
        {
            return new FloatStringFloatMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatStringIntMapData CreateFloatStringIntMapData()
        {
            return new FloatStringIntMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IFloatStringStringMapData CreateFloatStringStringMapData()
        {
            return new FloatStringStringMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringFloatBoolMapData CreateStringFloatBoolMapData()
        {
            return new StringFloatBoolMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringFloatFloatMapData CreateStringFloatFloatMapData()
        {
            return new StringFloatFloatMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringFloatIntMapData CreateStringFloatIntMapData()
        {
            return new StringFloatIntMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringFloatStringMapData CreateStringFloatStringMapData()
        {
            return new StringFloatStringMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringStringBoolMapData CreateStringStringBoolMapData()
        {
            return new StringStringBoolMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringStringFloatMapData CreateStringStringFloatMapData()
        {
            return new StringStringFloatMapData();
        }
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringStringIntMapData CreateStringStringIntMapData()
        {
            return new StringStringIntMapData();
        }
        /// <summary>
        /// The returned map's axis lists and value lists are null until the caller assigns them.
        /// </summary>
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData.IStringStringStringMapData CreateStringStringStringMapData()
        {
            return new StringStringStringMapData();
        }


        /// <summary>
        /// Same pattern as CreateIntQuantity, with an unsigned value; the unit is passed through
        /// unchecked.
        /// </summary>
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IUIntQuantity CreateUIntQuantity(ulong value, CYREVIK.XIL.Interfaces.Framework.Variables.Units.IUnit unit)
        {
            return new UIntQuantity(value, unit,m_smartAccess);
        }

        /// <summary>
        /// StringQuantity is the only quantity here built without both a unit and the SmartAccess.
        /// </summary>
        public CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IStringQuantity CreateStringQuantity(string value)
        {
            return new StringQuantity(value);
        }

        #endregion
    }
}
