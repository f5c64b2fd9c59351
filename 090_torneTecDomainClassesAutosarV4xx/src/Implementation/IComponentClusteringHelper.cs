/*
 * Lazily builds the descriptor for the component clustering mapping constraint and caches it in a
 * static field. The getter links three realized-interface descriptors. It then adds an unbounded
 * list of component instance references and an optional mapping scope. The list's element type
 * comes from IComponentInSystemInstanceRefHelper, so the first read here also builds that
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary> Singleton helper class containing the <see cref="ITypeDescriptor"/> for the (manually implemented) .Net
    /// interface <see cref="IComponentClustering" />. </summary>
    /// <remarks> This  helperr class is manually created due to the complexity of the dynamically generated data interfaces. </remarks>
    public class IComponentClusteringHelper
    {
        #region private fields (references to TypeDescriptors)

        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region TypeDescriptor property

        /// <summary> TypeDescriptor for interface <see cref="IComponentClustering" />. </summary>
        /// <value> Singleton instance of <see cref="ITypeDescriptor" />. </value>
        public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Returns the cached instance on every read after the first, so the two properties
				// below are appended only once.
				if (_typeDescriptor != null) return _typeDescriptor;
				// The field is assigned before other helpers are read, so a read that returns here
				// during setup gets this instance instead of recursing.
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IComponentClustering));
				_typeDescriptor.XsdName = "IComponentClustering";
				_typeDescriptor.QualifiedName = "ComponentClustering";
				_typeDescriptor.Description = "Constraint that forces the mapping of all referenced SW component" +
					" instances to the same ECU, Core, Partition depending on the defined mappingSco" +
					"pe attribute. If mappingScope is not specified then mappingScopeEcu shall be as" +
					"sumed.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// RealizedInterfaces

				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				// Only three realized descriptors are linked besides the self entry: the mapping
				// constraint base, the object root and the variation-point interface.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMappingConstraintHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				// PropertyDescriptors

				IPropertyDescriptor pClusteredComponentIrefs0 = _typeDescriptor.PropertyDescriptors.AddNew();
				pClusteredComponentIrefs0.Name = "ClusteredComponentIrefs";
				pClusteredComponentIrefs0.XsdName = "CLUSTERED-COMPONENT-IREFS";
				pClusteredComponentIrefs0.QualifiedName = "ComponentClustering.clusteredComponent";
				pClusteredComponentIrefs0.Description =
					"Reference to the components that have to be mapped together.";
				// IComponentInSystemInstanceRefHelper caches one descriptor, so this property and
				// the separation constraint's separated-component list both point at the same
				// object.
				pClusteredComponentIrefs0.TypeDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor);
				pClusteredComponentIrefs0.LowerMultiplicity = 0;
				// Lower 0 means the descriptor accepts an empty list, even though the description
				// speaks of components mapped together.
				pClusteredComponentIrefs0.UpperMultiplicity = int.MaxValue;
				pClusteredComponentIrefs0.LifeCycleStatus = "valid";
				IPropertyDescriptor pMappingScope1 = _typeDescriptor.PropertyDescriptors.AddNew();
				pMappingScope1.Name = "MappingScope";
				pMappingScope1.XsdName = "MAPPING-SCOPE";
				pMappingScope1.QualifiedName = "ComponentClustering.mappingScope";
				pMappingScope1.Description =
					"This attribute indicates whether the ComponentClustering mapping " +
					"constraint applies to different ECUs, partitions or cores. If this " +
					"attribute is not specified then mappingScopeEcu shall be assumed.";
				// MappingScope gets no TypeDescriptors entry. The ECU-scope default appears only
				// in the description text; nothing in this getter applies it.
				pMappingScope1.LowerMultiplicity = 0;
				pMappingScope1.UpperMultiplicity = 1;
				pMappingScope1.LifeCycleStatus = "valid";
				//ReferenceDescriptors

				return _typeDescriptor;
			}
        }
        #endregion
	}
}
