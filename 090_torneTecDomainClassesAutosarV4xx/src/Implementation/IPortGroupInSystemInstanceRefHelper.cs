/*
 * Lazily builds and caches the descriptor for IPortGroupInSystemInstanceRef, which realizes
 * itself, the instance-reference interface and the base object interface. It has three properties:
 * an optional context composition, an ordered list of context components, and a required target.
 * The target is typed by the port-group object-reference helper, so the first read here also
 * builds that helper's descriptor and, through it, the IPortGroup descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPortGroupInSystemInstanceRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortGroupInSystemInstanceRef));
                    _typeDescriptor.XsdName = "IPortGroupInSystemInstanceRef";
                    _typeDescriptor.QualifiedName = "PortGroupInSystemInstanceRef";
                    _typeDescriptor.Description = "Interface for class PortGroupInSystemInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Optional single reference to the root composition that forms the outer
                    // context; no description is set, so that field keeps its default.
                    IPropertyDescriptor aContextCompositionRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    aContextCompositionRef.Name = "ContextCompositionRef";
                    aContextCompositionRef.XsdName = "CONTEXT-COMPOSITION-REF";
                    aContextCompositionRef.QualifiedName = "PortGroupInSystemInstanceRef.contextComposition";
                    aContextCompositionRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
                    aContextCompositionRef.LowerMultiplicity = 0;
                    aContextCompositionRef.UpperMultiplicity = 1;
                    aContextCompositionRef.LifeCycleStatus = "valid";
                    // Name and qualified name are plural or singular differently from the XSD
                    // name; each field is stored as written.
                    IPropertyDescriptor aContextComponentRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    aContextComponentRefs.Name = "ContextComponentRefs";
                    aContextComponentRefs.XsdName = "CONTEXT-COMPONENT-REF";
                    aContextComponentRefs.QualifiedName = "PortGroupInSystemInstanceRef.contextComponent";
                    aContextComponentRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    aContextComponentRefs.LowerMultiplicity = 0;
                    // Upper int.MaxValue with lower 0 allows an empty or arbitrarily long chain of
                    // component references.
                    aContextComponentRefs.UpperMultiplicity = int.MaxValue;
                    // Ordered, so the sequence of component references is meaningful and must be
                    // kept as given rather than treated as a set.
                    aContextComponentRefs.IsOrdered = true;
                    aContextComponentRefs.LifeCycleStatus = "valid";
                    IPropertyDescriptor aTargetRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    aTargetRef.Name = "TargetRef";
                    aTargetRef.XsdName = "TARGET-REF";
                    aTargetRef.QualifiedName = "PortGroupInSystemInstanceRef.target";
                    aTargetRef.Description = "Link to a PortGroup that is defined in a component which is part of this CompositionSwComponentType.";
                    aTargetRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortGroupObjectRefHelper.TypeDescriptor);
                    // Lower and upper are both 1, so this is the only required property of the
                    // three, and exactly one target is expected.
                    aTargetRef.LowerMultiplicity = 1;
                    aTargetRef.UpperMultiplicity = 1;
                    aTargetRef.LifeCycleStatus = "valid";
                }

                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
