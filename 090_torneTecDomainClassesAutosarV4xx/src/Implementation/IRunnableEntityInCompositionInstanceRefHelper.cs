/*
 * Builds once, on first read, and caches the descriptor for an instance reference to a runnable
 * entity within a composition. It lists itself, the instance-ref base, the object base and the
 * variation-point interface as realized interfaces. It also defines two properties: an ordered
 * list of context component-prototype references and an optional single target runnable reference.
 * The target's element type comes from the runnable-entity object-reference helper, whose own
 * first read in turn builds the runnable-entity descriptor.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation	This meta-class represents the ability to define an InstanceRef to a RunnableEntity in the context of a CompositionSwComponentType.
    /// </summary>
    public class IRunnableEntityInCompositionInstanceRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// This meta-class represents the ability to define an InstanceRef to a RunnableEntity in the context of a CompositionSwComponentType.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Building runs only while the cached field is still null. Every later call
                // returns the same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IRunnableEntityInCompositionInstanceRef));
                    _typeDescriptor.XsdName = "IRunnableEntityInCompositionInstanceRef";
                    _typeDescriptor.QualifiedName = "RunnableEntityInCompositionInstanceRef";
                    _typeDescriptor.Description = "This meta-class represents the ability to define an InstanceRef to a RunnableEntity in the context of a CompositionSwComponentType.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field was assigned just above, this read of the getter returns
                    // the partly built instance and does not start a second build. That makes the
                    // descriptor its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is plural while XsdName is the singular element name. The list is
                    // ordered, so the nesting sequence of component prototypes is kept as given,
                    // and it may hold any number of entries, including none.
                    propertyDescriptor.Name = "ContextSwComponentPrototypeRefs";
                    propertyDescriptor.XsdName = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
                    propertyDescriptor.QualifiedName = "RunnableEntityInCompositionInstanceRef.contextSwComponentPrototype";
                    propertyDescriptor.Description = "This represents the nested structure of SwComponentPrototypes.";
                    propertyDescriptor.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsOrdered = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The target is optional and single (0 to 1). Its element type is the
                    // runnable-entity object-reference descriptor, not the runnable-entity
                    // descriptor itself.
                    propertyDescriptor.Name = "TargetRunnableEntityRef";
                    propertyDescriptor.XsdName = "TARGET-RUNNABLE-ENTITY-REF";
                    propertyDescriptor.QualifiedName = "RunnableEntityInCompositionInstanceRef.targetRunnableEntity";
                    propertyDescriptor.Description = "This represents the target RunnableEntity.";
                    propertyDescriptor.TypeDescriptors.Add(IRunnableEntityObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
