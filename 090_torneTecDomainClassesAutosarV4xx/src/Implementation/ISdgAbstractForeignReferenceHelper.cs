/*
 * Builds, once per process, the metadata descriptor for the ISdgAbstractForeignReference interface
 * and caches it in a static field so that every later read returns the same instance. The
 * descriptor records the XSD and qualified names, the description and the interfaces it realizes,
 * and it lists one optional property, DestMetaClass. Other helpers reach it only through the
 * TypeDescriptor getter, which fills the cache on the first read.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISdgAbstractForeignReferenceHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, and from then on holds the single
        /// shared descriptor for this interface.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any Add call, so the getter calls below find it
                    // non-null. If they lead back to this getter, they get this partly filled
                    // instance instead of recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(ISdgAbstractForeignReference));
                    _typeDescriptor.XsdName = "ISdgAbstractForeignReference";
                    _typeDescriptor.QualifiedName = "SdgAbstractForeignReference";
                    _typeDescriptor.Description = @"An abstract reference that can point to any referrable object in an AUTOSAR Model.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because _typeDescriptor is already set, this read returns the same object,
                    // so the descriptor lists itself as the first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor destMetaClassPropertyDescriptor;

                    // AddNew creates the property entry inside the descriptor's own collection,
                    // and the assignments that follow fill that entry in place.
                    destMetaClassPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    destMetaClassPropertyDescriptor.Name = "DestMetaClass";
                    destMetaClassPropertyDescriptor.XsdName = "DEST-META-CLASS";
                    destMetaClassPropertyDescriptor.QualifiedName = "SdgAbstractForeignReference.destMetaClass";
                    destMetaClassPropertyDescriptor.Description = @"specifies the destination meta-class of the reference.";
                    // A lower bound of 0 and an upper bound of 1 make DestMetaClass optional and
                    // single-valued. Unlike the reference-typed properties in the other helpers,
                    // no type descriptor is attached to it.
                    destMetaClassPropertyDescriptor.LowerMultiplicity = 0;
                    destMetaClassPropertyDescriptor.UpperMultiplicity = 1;
                    destMetaClassPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
