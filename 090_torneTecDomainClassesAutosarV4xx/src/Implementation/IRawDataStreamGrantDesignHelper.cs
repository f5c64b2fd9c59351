/*
 * Builds the metadata record for the IRawDataStreamGrantDesign interface on the first read of
 * TypeDescriptor, then returns that same cached record on every later read. The record holds the
 * interface's names, description and candidate status, the interface descriptors it realizes, and
 * one optional property for the raw data stream reference. Most realized descriptors come from
 * other helpers' getters, so the first read here can set off the lazy builds of those helpers as
 * well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IRawDataStreamGrantDesignHelper
    {
        /// <summary>
        /// Null until the getter first runs; after that it holds the one descriptor that every read
        /// returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is assigned before any other descriptor is requested. The
                    // self-reference below, and any helper that refers back here, then get this
                    // instance instead of starting the construction again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamGrantDesign));
                    _typeDescriptor.XsdName = "IRawDataStreamGrantDesign";
                    _typeDescriptor.QualifiedName = "RawDataStreamGrantDesign";
                    _typeDescriptor.Description = "This meta-class represents the ability to define the IAM configuration for a RawDataStream on design level.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // This calls this same getter. Because _typeDescriptor is already non-null, it
                    // returns the partly built object, so the descriptor lists itself first among
                    // its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptor is obtained from the collection itself and only
                    // configured afterwards. No later line adds it again.
                    var rawDataStreamRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    rawDataStreamRef.Name = "RawDataStreamRef";
                    rawDataStreamRef.XsdName = "RAW-DATA-STREAM-REF";
                    rawDataStreamRef.QualifiedName = "RawDataStreamGrantDesign.rawDataStream";
                    rawDataStreamRef.Description = "This reference identifies the applicable RawDataStreamInterface. [LifeCycleStatus = CANDIDATE!!!]";
                    // The reference is typed through the client-interface object-ref descriptor,
                    // whose helper builds it lazily here if nothing has read it yet.
                    rawDataStreamRef.TypeDescriptors.Add(IRawDataStreamClientInterfaceObjectRefHelper.TypeDescriptor);
                    // With lower 0 and upper 1, the reference is optional and holds at most one
                    // target.
                    rawDataStreamRef.LowerMultiplicity = 0;
                    rawDataStreamRef.UpperMultiplicity = 1;
                    rawDataStreamRef.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }

}
