/*
 * Lazily builds and caches the metadata record for the abstract mapping that ties a crypto key
 * slot to a port prototype. The first read of the static TypeDescriptor property creates the
 * descriptor, sets its names, description and "valid" lifecycle status, and fills the
 * realized-interface list from other helpers' TypeDescriptor properties. It then adds three
 * optional reference properties: the key slot, the port prototype instance reference and the
 * process. Later reads return the same cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
using torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class IAbstractCryptoKeySlotToPortPrototypeMappingHelper
    {
        /// <summary>
        /// The only storage for the descriptor. Being private, it can be assigned only by the
        /// getter below, which sets it once.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // When the field is null, the descriptor has not been built yet, so the block
                // below runs. Otherwise the cached object is returned unchanged.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAbstractCryptoKeySlotToPortPrototypeMapping));
                    _typeDescriptor.XsdName = "IAbstractCryptoKeySlotToPortPrototypeMapping";
                    _typeDescriptor.QualifiedName = "AbstractCryptoKeySlotToPortPrototypeMapping";
                    _typeDescriptor.Description = "This abstract meta-class acts as a base class for crypto key slot mappings.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This read re-enters the getter, but the field is already assigned, so it
                    // returns the descriptor being built and lists the type as its own first
                    // realized interface. Moving the assignment after this line would make the
                    // getter recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each of the three properties is optional and single-valued (lower bound 0,
                    // upper bound 1), and each carries the descriptor of its reference type.
                    IPropertyDescriptor typedescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor.Name = "KeySlotRef";
                    typedescriptor.XsdName = "KEY-SLOT-REF";
                    typedescriptor.QualifiedName = "AbstractCryptoKeySlotToPortPrototypeMapping.keySlot";
                    typedescriptor.Description = "This reference represents the mapped CryptoKeySlot.";
                    // The key slot is linked through the object-reference descriptor of the crypto
                    // key slot, not the slot type itself, which marks this property as a
                    // reference.
                    typedescriptor.TypeDescriptors.Add(ICryptoKeySlotObjectRefHelper.TypeDescriptor);
                    typedescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor typedescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor1.Name = "PortPrototypeIref";
                    typedescriptor1.XsdName = "PORT-PROTOTYPE-IREF";
                    typedescriptor1.QualifiedName = "AbstractCryptoKeySlotToPortPrototypeMapping.portPrototype";
                    typedescriptor1.Description = "This reference represents the mapped PortPrototype.";
                    // The port prototype is held as an instance reference to an R-port prototype
                    // inside an executable, typed by that instance-ref helper's descriptor.
                    typedescriptor1.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    typedescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor typedescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor2.Name = "ProcessRef";
                    typedescriptor2.XsdName = "PROCESS-REF";
                    typedescriptor2.QualifiedName = "AbstractCryptoKeySlotToPortPrototypeMapping.process";
                    typedescriptor2.Description = "This reference represents the process required as context for the mapping.";
                    // The process is linked through the process object-reference descriptor.
                    typedescriptor2.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
                    typedescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
