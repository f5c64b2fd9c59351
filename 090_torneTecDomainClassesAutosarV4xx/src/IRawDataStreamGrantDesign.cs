/*
 * Describes a raw data stream grant design that points to a raw data stream client interface
 * through RawDataStreamRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRawDataStreamGrantDesign : IIdentifiable, IGrantDesign, GalroDorElement, GalroDorPackage_Element
    {
    #region Elements

        IRawDataStreamClientInterfaceObjectRef RawDataStreamRef { get; }

    #endregion

    }
}
