/*
 * Transformation properties for SOME/IP data prototypes. They hold a get-only set of data
 * prototype references, a network representation that can be assigned or created, and a get-only
 * reference to an IApSomeipTransformationProps.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipDataPrototypeTransformationProps : GalroDorElement, IUploadablePackageElement, IUploadableDesignElement
    {
        #region Properties

        IDataPrototypeInServiceInterfaceRefCollection DataPrototypes { get; }

        ISwDataDefProps NetworkRepresentation
        {
            get;
            set;
        }

        IApSomeipTransformationPropsObjectRef SomeipTransformationPropsRef { get; }
        #endregion

        #region Methods

        /// <summary>
        /// Takes no short name, unlike the Create methods of identifiable parts such as the field
        /// deployment's.
        /// </summary>
        ISwDataDefProps CreateNetworkRepresentation();
        #endregion
    }
}
