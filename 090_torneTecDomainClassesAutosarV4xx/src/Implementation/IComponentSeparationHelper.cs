/*
 * Lazily builds and caches the descriptor for the component separation mapping constraint. It
 * links the same three realized interfaces as the clustering constraint. It then adds an optional
 * mapping scope and a list of component instance references capped at two. The list's element type
 * comes from IComponentInSystemInstanceRefHelper, which is shared with the clustering descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary> Singleton helper class containing the <see cref="ITypeDescriptor"/> for the (manually implemented) .Net
    /// interface <see cref="IComponentSeparation" />. </summary>
    /// <remarks> This  helperr class is manually created due to the complexity of the dynamically generated data interfaces. </remarks>
    public class IComponentSeparationHelper
    {
        #region private fields (references to TypeDescriptors)

        /// <summary>
        /// Single cached descriptor; it is null until the first get.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region TypeDescriptor property

        /// <summary> TypeDescriptor for interface <see cref="IComponentSeparation" />. </summary>
        /// <value> Singleton instance of <see cref="ITypeDescriptor" />. </value>
        public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Later reads return here, so the mapping scope and the capped list are appended
				// only once.
				if (_typeDescriptor != null) return _typeDescriptor;
				// Set before any helper is read, so a read that re-enters this getter during setup
				// ends at the guard above.
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IComponentSeparation));
				_typeDescriptor.XsdName = "IComponentSeparation";
				_typeDescriptor.QualifiedName = "ComponentSeparation";
				_typeDescriptor.Description = "Constraint that forces the two referenced SW components (called A and B" +
					" in the following) not to be mapped to the same ECU, Core, Partition depending " +
					"on the defined mappingScope attribute. If mappingScope is not specified then map" +
					"pingScopeEcu shall be assumed. If a SW component (e.g. A) is a composition, none" +
					" of the atomic SW components making up the A composition shall be mapped togeth" +
					"er with any of the atomic SW components making up the B composition. Furthermor" +
					"e, A and B shall be disjoint.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// RealizedInterfaces

				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				// The realized list matches the clustering helper: mapping constraint base, object
				// root and variation-point interface.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMappingConstraintHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				// PropertyDescriptors

				IPropertyDescriptor pMappingScope0 = _typeDescriptor.PropertyDescriptors.AddNew();
				// MappingScope is added first here, while the clustering helper adds its list
				// first. Code that indexes PropertyDescriptors by position would see different
				// orders in the two descriptors.
				pMappingScope0.Name = "MappingScope";
				pMappingScope0.XsdName = "MAPPING-SCOPE";
				pMappingScope0.QualifiedName = "ComponentSeparation.mappingScope";
				pMappingScope0.Description =
					"This attribute indicates whether the ComponentSeparation mapping " +
					"constraint applies to different ECUs, partitions or cores. If this " +
					"attribute is not specified then mappingScopeEcu shall be assumed.";
				pMappingScope0.LowerMultiplicity = 0;
				pMappingScope0.UpperMultiplicity = 1;
				pMappingScope0.LifeCycleStatus = "valid";
				IPropertyDescriptor pSeparatedComponentIrefs1 = _typeDescriptor.PropertyDescriptors.AddNew();
				pSeparatedComponentIrefs1.Name = "SeparatedComponentIrefs";
				pSeparatedComponentIrefs1.XsdName = "SEPARATED-COMPONENT-IREFS";
				pSeparatedComponentIrefs1.QualifiedName = "ComponentSeparation.separatedComponent";
				pSeparatedComponentIrefs1.Description =
					"The two components that have to be mapped to different ECUs";
				// Reading this builds or reuses the cached instance-reference descriptor, the same
				// object the clustering list uses.
				pSeparatedComponentIrefs1.TypeDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor);
				pSeparatedComponentIrefs1.LowerMultiplicity = 0;
				// Upper 2 caps the list at the A and B pair named in the description. Lower 0
				// still lets the descriptor accept zero or one entry.
				pSeparatedComponentIrefs1.UpperMultiplicity = 2;
				pSeparatedComponentIrefs1.LifeCycleStatus = "valid";
				//ReferenceDescriptors

				return _typeDescriptor;
			}
        }
        #endregion
	}
}
