/*
 * Lazily builds the cached descriptor for IRPortPrototypeInExecutableInstanceRef, which has three
 * reference properties. These are an optional root component prototype, an ordered list of any
 * number of context component prototypes, and an optional target R port prototype. It realizes
 * four interface descriptors, its own first. Building it reads several other helpers'
 * TypeDescriptor properties. Assigning the field early lets any of them read this descriptor back
 * while it is still incomplete.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for IRPortPrototypeInExecutableInstanceRef</summary>
    public class IRPortPrototypeInExecutableInstanceRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>Gets the type descriptor.</summary>
        /// <value>The type descriptor.</value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning here, before the self-add and the other helper reads, makes a
                    // nested read return this object instead of building a second one.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRPortPrototypeInExecutableInstanceRef));
                    _typeDescriptor.XsdName = "IRPortPrototypeInExecutableInstanceRef";
                    _typeDescriptor.QualifiedName = "RPortPrototypeInExecutableInstanceRef";
                    _typeDescriptor.Description = "Interface for class RPortPrototypeInExecutableInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    var propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "ContextRootSwComponentPrototypeRef";
                    propertyDesc0.XsdName = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
                    propertyDesc0.QualifiedName = "RPortPrototypeInExecutableInstanceRef.contextRootSwComponentPrototype";
                    propertyDesc0.TypeDescriptors.Add(IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDesc0.LowerMultiplicity = 0;
                    propertyDesc0.UpperMultiplicity = 1;
                    propertyDesc0.LifeCycleStatus = "valid";
                    var propertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is plural for this collection while XsdName stays singular.
                    propertyDesc1.Name = "ContextComponentPrototypeRefs";
                    propertyDesc1.XsdName = "CONTEXT-COMPONENT-PROTOTYPE-REF";
                    propertyDesc1.QualifiedName = "RPortPrototypeInExecutableInstanceRef.contextComponentPrototype";
                    propertyDesc1.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDesc1.LowerMultiplicity = 0;
                    // int.MaxValue is used as the upper limit for a list with no fixed maximum.
                    // With a lower bound of 0 the list may also be empty.
                    propertyDesc1.UpperMultiplicity = int.MaxValue;
                    // IsOrdered is set only on this multi-valued property, so the sequence of
                    // context prototypes is significant. The two single-valued properties leave it
                    // unset.
                    propertyDesc1.IsOrdered = true;
                    propertyDesc1.LifeCycleStatus = "valid";
                    var propertyDesc2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc2.Name = "TargetRPortPrototypeRef";
                    propertyDesc2.XsdName = "TARGET-R-PORT-PROTOTYPE-REF";
                    propertyDesc2.QualifiedName = "RPortPrototypeInExecutableInstanceRef.targetRPortPrototype";
                    // The target is typed by the R port prototype reference descriptor, unlike the
                    // component-prototype reference types used for the two context properties.
                    propertyDesc2.TypeDescriptors.Add(IRPortPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDesc2.LowerMultiplicity = 0;
                    propertyDesc2.UpperMultiplicity = 1;
                    propertyDesc2.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
