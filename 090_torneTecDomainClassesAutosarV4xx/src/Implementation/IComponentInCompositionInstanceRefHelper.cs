namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary> Singleton helper class containing the <see cref="ITypeDescriptor"/> for the (manually implemented) .Net
    /// interface <see cref="IComponentInCompositionInstanceRef" />. </summary>
    /// <remarks> This  helperr class is manually created due to the complexity of the dynamically generated data interfaces. </remarks>
    public class IComponentInCompositionInstanceRefHelper
    {
        #region private fields (references to TypeDescriptors)

        /// <summary>
        /// Cached descriptor for the composition instance reference. It is built on the first read
        /// of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region TypeDescriptor property

        /// <summary> TypeDescriptor for interface <see cref="IComponentInCompositionInstanceRef" />. </summary>
        /// <value> Singleton instance of <see cref="ITypeDescriptor" />. </value>
        public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Later reads reuse the cached instance, so this setup runs only once per process.
				if (_typeDescriptor != null) return _typeDescriptor;
				// The field is assigned before the base helpers are read, so any cycle back to
				// this helper ends at the partly built instance.
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IComponentInCompositionInstanceRef));
				_typeDescriptor.XsdName = "IComponentInCompositionInstanceRef";
				_typeDescriptor.QualifiedName = "ComponentInCompositionInstanceRef";
				_typeDescriptor.Description = "The ComponentInCompositionInstanceRef points to a concrete SwCompo" +
					"nentPrototype within a CompositionSwComponentType.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// RealizedInterfaces

				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				// PropertyDescriptors

				IPropertyDescriptor pContextComponentRefs0 = _typeDescriptor.PropertyDescriptors.AddNew();
				pContextComponentRefs0.Name = "ContextComponentRefs";
				// The XsdName is the singular CONTEXT-COMPONENT-REF even though the property is a
				// collection. Each context entry is written as its own element with that name.
				pContextComponentRefs0.XsdName = "CONTEXT-COMPONENT-REF";
				pContextComponentRefs0.QualifiedName = "ComponentInCompositionInstanceRef.contextComponent";
				pContextComponentRefs0.Description =
					"The context for the scope of this timing event.";
				pContextComponentRefs0.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
				pContextComponentRefs0.LowerMultiplicity = 0;
				pContextComponentRefs0.UpperMultiplicity = int.MaxValue;
				// The order of the context references matters: together they form the path from
				// the outer composition down to the target, so reordering the entries changes
				// which prototype is meant.
				pContextComponentRefs0.IsOrdered = true;
				pContextComponentRefs0.LifeCycleStatus = "valid";
				IPropertyDescriptor pTargetComponentRef1 = _typeDescriptor.PropertyDescriptors.AddNew();
				pTargetComponentRef1.Name = "TargetComponentRef";
				pTargetComponentRef1.XsdName = "TARGET-COMPONENT-REF";
				pTargetComponentRef1.QualifiedName = "ComponentInCompositionInstanceRef.targetComponent";
				pTargetComponentRef1.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
				// The target reference is required, since an instance reference without it
				// cannot resolve to any prototype.
				pTargetComponentRef1.LowerMultiplicity = 1;
				pTargetComponentRef1.UpperMultiplicity = 1;
				pTargetComponentRef1.LifeCycleStatus = "valid";
				//ReferenceDescriptors

				return _typeDescriptor;
			}
        }
        #endregion
	}
}
