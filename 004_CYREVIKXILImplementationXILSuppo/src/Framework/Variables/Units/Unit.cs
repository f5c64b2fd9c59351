/*
 * Adapts one raw unit entry from the mapping data to IUnit. Name, display name, factor, offset and
 * the absolute flag are read from the wrapped entry on each access, while the physical dimension
 * is wrapped once at construction. Converter.ConvertUnit uses Factor and Offset: an absolute value
 * converts as (value - offset) / factor * targetFactor + targetOffset. CreateNormalizedUnit
 * derives a unit with factor 1 and offset 0 in the same dimension and absolute state. For example,
 * 10 in a unit with factor 2 and offset 4 converts to (10 - 4) / 2 = 3 in the normalized unit.
 */
using System;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units
{
    public class Unit : IUnit
    {
        private MappingUnitListUnit m_realUnit;
        private IPhysicalDimension m_physicalDimension;

        public Unit(MappingUnitListUnit realUnit, MappingUnitListPhysicalDimension realPhysicalDimension)
        {
            this.m_realUnit = realUnit;
            // The dimension wrapper is created once, so PhysicalDimension returns the same object
            // on every read.
            this.m_physicalDimension = new PhysicalDimension(realPhysicalDimension);
        }

        /// <summary>
        /// DisplayName
        /// </summary>
        public string DisplayName
        {
            get
            {
                return this.m_realUnit.DisplayName;
            }
        }

        /// <summary>
        /// Factor
        /// </summary>
        public double Factor
        {
            get
            {
                return this.m_realUnit.Factor;
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_realUnit.Id;
            }
        }

        /// <summary>
        /// Offset
        /// </summary>
        public double Offset
        {
            get
            {
                return this.m_realUnit.Offset;
            }
        }

        /// <summary>
        /// IsAbsolute
        /// </summary>
        public bool IsAbsolute
        {
            get
            {
                return this.m_realUnit.IsAbsolute;
            }
        }

        /// <summary>
        /// PhysicalDimension
        /// </summary>
        public IPhysicalDimension PhysicalDimension
        {
            get
            {
                return this.m_physicalDimension;
            }
        }


        public IUnit CreateNormalizedUnit()
        {
            // A unit that already has factor 1 and offset 0 (exact floating-point comparison) is
            // returned as the same instance rather than a copy.
            if (Factor == 1 && Offset == 0)
            {
                return this;
            }
            
            MappingUnitListUnit unit = new MappingUnitListUnit();
            // The derived unit gets an empty Id, so its Name differs from the source unit's Name.
            unit.Id = String.Empty;
            // The dimension id is taken from the source dimension's Name. Converter compares
            // PhysicalDimension.Name, so converting between the original and the normalized unit
            // passes that check.
            unit.PhysicalDimensionId = PhysicalDimension.Name;
            unit.DisplayName = DisplayName;
            unit.Factor = 1;
            unit.Offset = 0;
            unit.IsAbsolute = IsAbsolute;

            // The dimension's exponents are written back into a new raw dimension entry so that
            // the new Unit's constructor can wrap it like any dimension read from the mapping.
            MappingUnitListPhysicalDimension physicalDimension = new MappingUnitListPhysicalDimension();
            physicalDimension.Id = PhysicalDimension.Name;
            physicalDimension.AngleExp = (int)PhysicalDimension.Angle;
            physicalDimension.CurrentExp = (int)PhysicalDimension.Current;
            physicalDimension.LengthExp = (int)PhysicalDimension.Length;
            physicalDimension.LuminousIntensityExp = (int)PhysicalDimension.LuminousIntensity;
            physicalDimension.MassExp = (int)PhysicalDimension.Mass;
            physicalDimension.MolarAmountExp = (int)PhysicalDimension.MolarAmount;
            physicalDimension.TemperatureExp = (int)PhysicalDimension.Temperature;
            physicalDimension.TimeExp = (int)PhysicalDimension.Time;

            return new Unit(unit, physicalDimension);
        }
    }
}
