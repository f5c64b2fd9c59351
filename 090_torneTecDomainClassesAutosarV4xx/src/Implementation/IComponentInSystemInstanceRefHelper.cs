/*
 * Lazily builds and caches the descriptor for a component instance reference within a system. It
 * links the instance-reference base and the object root as realized interfaces. It then adds three
 * reference properties: an optional context composition, an ordered and unbounded list of context
 * components, and one required target component. The clustering and separation helpers both read
 * this property for their element types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary> Singleton helper class containing the <see cref="ITypeDescriptor"/> for the (manually implemented) .Net
    /// interface <see cref="IComponentInSystemInstanceRef" />. </summary>
    /// <remarks> This  helperr class is manually created due to the complexity of the dynamically generated data interfaces. </remarks>
    public class IComponentInSystemInstanceRefHelper
    {
        #region private fields (references to TypeDescriptors)

        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region TypeDescriptor property

        /// <summary> TypeDescriptor for interface <see cref="IComponentInSystemInstanceRef" />. </summary>
        /// <value> Singleton instance of <see cref="ITypeDescriptor" />. </value>
        public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// The guard makes the clustering and separation helpers share one descriptor:
				// whichever reads first builds it, and the other gets the cached object.
				if (_typeDescriptor != null) return _typeDescriptor;
				// Assigned before the helper reads below, so a nested read of TypeDescriptor
				// during setup returns this instance rather than starting over.
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IComponentInSystemInstanceRef));
				_typeDescriptor.XsdName = "IComponentInSystemInstanceRef";
				_typeDescriptor.QualifiedName = "ComponentInSystemInstanceRef";
				_typeDescriptor.Description = "Interface for class ComponentInSystemInstanceRef.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// RealizedInterfaces

				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				// PropertyDescriptors

				IPropertyDescriptor pContextCompositionRef0 = _typeDescriptor.PropertyDescriptors.AddNew();
				pContextCompositionRef0.Name = "ContextCompositionRef";
				pContextCompositionRef0.XsdName = "CONTEXT-COMPOSITION-REF";
				pContextCompositionRef0.QualifiedName = "ComponentInSystemInstanceRef.contextComposition";
				// The context composition takes its element type from the root composition
				// prototype reference helper, with 0..1 bounds.
				pContextCompositionRef0.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
				pContextCompositionRef0.LowerMultiplicity = 0;
				pContextCompositionRef0.UpperMultiplicity = 1;
				pContextCompositionRef0.LifeCycleStatus = "valid";
				// Context component and target component share the same element type from
				// ISwComponentPrototypeObjectRefHelper; they differ only in bounds and ordering.
				IPropertyDescriptor pContextComponentRefs1 = _typeDescriptor.PropertyDescriptors.AddNew();
				pContextComponentRefs1.Name = "ContextComponentRefs";
				pContextComponentRefs1.XsdName = "CONTEXT-COMPONENT-REF";
				pContextComponentRefs1.QualifiedName = "ComponentInSystemInstanceRef.contextComponent";
				pContextComponentRefs1.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
				pContextComponentRefs1.LowerMultiplicity = 0;
				pContextComponentRefs1.UpperMultiplicity = int.MaxValue;
				// Only this list is marked ordered, so the sequence of context references counts
				// as part of the property's value, not just the set of entries.
				pContextComponentRefs1.IsOrdered = true;
				pContextComponentRefs1.LifeCycleStatus = "valid";
				IPropertyDescriptor pTargetComponentRef2 = _typeDescriptor.PropertyDescriptors.AddNew();
				pTargetComponentRef2.Name = "TargetComponentRef";
				pTargetComponentRef2.XsdName = "TARGET-COMPONENT-REF";
				pTargetComponentRef2.QualifiedName = "ComponentInSystemInstanceRef.targetComponent";
				pTargetComponentRef2.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
				// Lower 1 makes the target the one mandatory property here: exactly one target,
				// against zero or more context references and an optional composition.
				pTargetComponentRef2.LowerMultiplicity = 1;
				pTargetComponentRef2.UpperMultiplicity = 1;
				pTargetComponentRef2.LifeCycleStatus = "valid";
				//ReferenceDescriptors

				return _typeDescriptor;
			}
        }
        #endregion
	}
}
