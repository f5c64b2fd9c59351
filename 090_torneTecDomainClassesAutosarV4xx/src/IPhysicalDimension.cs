/*
 * Packageable physical dimension described by seven exponents for length, mass, time, current,
 * temperature, molar amount and luminous intensity, each held as a string.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalDimension : IPackageableElement
    {
        string LengthExp { get; set; }
        string MassExp { get; set; }
        string TimeExp { get; set; }
        string CurrentExp { get; set; }
        string TemperatureExp { get; set; }
        string MolarAmountExp { get; set; }
        string LuminousIntensityExp { get; set; }
    }
}
