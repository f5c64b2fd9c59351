/*
 * Lazily builds and caches the descriptor for IPortInterfaceElementInImplementationDatatypeRef.
 * Its four properties together locate an element inside a data prototype of a port interface: the
 * port interface, a root data prototype within it, an ordered chain of context prototypes, and the
 * target sub-element. All four are optional by their lower bound of 0. The context and target
 * entries share one type helper, and the root entry uses a different one. The interface chain is
 * short: only itself and the base object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPortInterfaceElementInImplementationDatatypeRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortInterfaceElementInImplementationDatatypeRef));
                    _typeDescriptor.XsdName = "IPortInterfaceElementInImplementationDatatypeRef";
                    _typeDescriptor.QualifiedName = "PortInterfaceElementInImplementationDatatypeRef";
                    _typeDescriptor.Description = "This meta-class represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an implementationDatatype in the context of a PortInterface. In other words, this meta-class shall not be used to model a reference to the AutosarDataPrototype as a target itself, even if the AutosarDataPrototype is typed by an ImplementationDataType and even if that ImplementationDataType represents a composite data type.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Only two realized interfaces here: itself and the base object interface,
                    // with no referrable or identifiable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The context list describes the nesting path from the root prototype down to
                    // the target.
                    IPropertyDescriptor aContextDataPrototypeRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    aContextDataPrototypeRefs.Name = "ContextDataPrototypeRefs";
                    aContextDataPrototypeRefs.XsdName = "CONTEXT-DATA-PROTOTYPE-REFS";
                    aContextDataPrototypeRefs.QualifiedName = "PortInterfaceElementInImplementationDatatypeRef.contextDataPrototype";
                    aContextDataPrototypeRefs.Description = "This is a context in case there are subelements with explicit types. The reference has to be ordered to properly reflect the nested structure.";
                    aContextDataPrototypeRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICppImplementationDataTypeContextTargetObjectRefHelper.TypeDescriptor);
                    aContextDataPrototypeRefs.LowerMultiplicity = 0;
                    // 0..int.MaxValue: when the target sits directly under the root, the list may
                    // be empty; deeper nesting adds one entry per level.
                    aContextDataPrototypeRefs.UpperMultiplicity = int.MaxValue;
                    // Ordered because the entries follow the nesting from outer to inner;
                    // reordering them would describe a different path.
                    aContextDataPrototypeRefs.IsOrdered = true;
                    aContextDataPrototypeRefs.LifeCycleStatus = "valid";
                    IPropertyDescriptor aPortInterfaceRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    aPortInterfaceRef.Name = "PortInterfaceRef";
                    aPortInterfaceRef.XsdName = "PORT-INTERFACE-REF";
                    aPortInterfaceRef.QualifiedName = "PortInterfaceElementInImplementationDatatypeRef.portInterface";
                    aPortInterfaceRef.Description = "This is the PortInterface that contains the rootDataPrototype.";
                    aPortInterfaceRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceObjectRefHelper.TypeDescriptor);
                    // Optional single reference; the lower bound of 0 means a descriptor-level
                    // check does not require it.
                    aPortInterfaceRef.LowerMultiplicity = 0;
                    aPortInterfaceRef.UpperMultiplicity = 1;
                    aPortInterfaceRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor aRootDataPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    aRootDataPrototypeRef.Name = "RootDataPrototypeRef";
                    aRootDataPrototypeRef.XsdName = "ROOT-DATA-PROTOTYPE-REF";
                    aRootDataPrototypeRef.QualifiedName = "PortInterfaceElementInImplementationDatatypeRef.rootDataPrototype";
                    aRootDataPrototypeRef.Description = "This rootDataPrototype defines the AutosarDataPrototype in which the target can be found.";
                    // Typed by the data-prototype object-reference helper, unlike the context and
                    // target entries.
                    aRootDataPrototypeRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
                    aRootDataPrototypeRef.LowerMultiplicity = 0;
                    aRootDataPrototypeRef.UpperMultiplicity = 1;
                    aRootDataPrototypeRef.LifeCycleStatus = "valid";
                    // Last property; with a nesting of two levels, for example, the context list
                    // would hold the outer element and this entry the inner one.
                    IPropertyDescriptor aTargetDataPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    aTargetDataPrototypeRef.Name = "TargetDataPrototypeRef";
                    aTargetDataPrototypeRef.XsdName = "TARGET-DATA-PROTOTYPE-REF";
                    aTargetDataPrototypeRef.QualifiedName = "PortInterfaceElementInImplementationDatatypeRef.targetDataPrototype";
                    aTargetDataPrototypeRef.Description = "This is the target reference to a subElement that is defined inside of the rootDataPrototype.";
                    aTargetDataPrototypeRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICppImplementationDataTypeContextTargetObjectRefHelper.TypeDescriptor);
                    aTargetDataPrototypeRef.LowerMultiplicity = 0;
                    aTargetDataPrototypeRef.UpperMultiplicity = 1;
                    aTargetDataPrototypeRef.LifeCycleStatus = "valid";
                }

                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
