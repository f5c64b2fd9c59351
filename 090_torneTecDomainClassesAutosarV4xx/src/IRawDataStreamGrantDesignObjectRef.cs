/*
 * A reference to a raw data stream grant design that carries both the subtype tag Dest and the
 * referenced Target, and both can be set; IRawDataStreamGrant.DesignRef returns this type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRawDataStreamGrantDesignObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
    #region Attributes

        RawDataStreamGrantDesignSubtypesEnum Dest { get; set; }

    #endregion

    #region References

        IRawDataStreamGrantDesign Target { get; set; }

    #endregion

    }
}
