/*
 * Props block with a single optional setting, out-of-range handling, whose presence is tracked by
 * HasHandleOutOfRange because the enum itself cannot be null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        HandleOutOfRangeEnum HandleOutOfRange { get; set; }
        bool HasHandleOutOfRange { get; set; }
    }
}
