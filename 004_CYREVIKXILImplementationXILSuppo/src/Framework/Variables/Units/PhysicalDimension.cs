using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units
{
    /// <summary>
    /// AK 5.1.0 - Base physical dimension, will be referenced by units
    /// </summary> 
    public class PhysicalDimension : IPhysicalDimension
    {
        #region members
        /// <summary>
        /// Every property reads through this mapping entry on each access, so the values always
        /// reflect the entry as it currently stands. If the constructor received null, every getter
        /// throws on first use.
        /// </summary>
        private MappingUnitListPhysicalDimension m_realPhysicalDimension;
        #endregion

        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="PhysicalDimension"/> class.
        /// </summary>
        /// <param name="realPhysicalDimension">The real physical dimension.</param>
        public PhysicalDimension(MappingUnitListPhysicalDimension realPhysicalDimension)
        {
            // The reference is stored as given, not checked for null and not copied.
            m_realPhysicalDimension = realPhysicalDimension;
        }
        #endregion

        /// <summary>
        /// AK 5.1.0 - Angle of physical dimension
        /// </summary> 
        public long Angle
        {
            // Each getter returns the exponent of one base quantity, not a measured value. For
            // example, a speed would report Length 1 and Time -1.
            get { return m_realPhysicalDimension.AngleExp; }
        }

        /// <summary>
        /// AK 5.1.0 - Current of physical dimension
        /// </summary> 
        public long Current
        {
            // The exponent of electric current in this dimension.
            get { return m_realPhysicalDimension.CurrentExp; }
        }


        /// <summary>
        /// AK 5.1.0 - Length of physical dimension
        /// </summary> 
        public long Length
        {
            // The exponent of length in this dimension.
            get { return m_realPhysicalDimension.LengthExp; }
        }

        /// <summary>
        /// AK 5.1.0 - LuminousIntensity of physical dimension
        /// </summary> 
        public long LuminousIntensity
        {
            // The exponent of luminous intensity in this dimension.
            get { return m_realPhysicalDimension.LuminousIntensityExp; }
        }

        /// <summary>
        /// AK 5.1.0 - Mass of physical dimension
        /// </summary> 
        public long Mass
        {
            // The exponent of mass in this dimension.
            get { return m_realPhysicalDimension.MassExp; }
        }

        /// <summary>
        /// AK 5.1.0 - MolarAmount of physical dimension
        /// </summary> 
        public long MolarAmount
        {
            // The exponent of amount of substance in this dimension.
            get { return m_realPhysicalDimension.MolarAmountExp; }
        }

        /// <summary>
        /// AK 5.1.0 - Name of physical dimension
        /// </summary> 
        public string Name
        {
            // The name is the id from the mapping file, which is the same string that computation
            // tables use to refer to this dimension.
            get { return m_realPhysicalDimension.Id; }
        }

        /// <summary>
        /// AK 5.1.0 - Temperature of physical dimension
        /// </summary> 
        public long Temperature
        {
            // The exponent of temperature in this dimension.
            get { return m_realPhysicalDimension.TemperatureExp; }
        }

        /// <summary>
        /// AK 5.1.0 - Time of physical dimension
        /// </summary> 
        public long Time
        {
            // The exponent of time in this dimension.
            get { return m_realPhysicalDimension.TimeExp; }
        }
    }
}
