/*
 * Lazily builds and caches the descriptor for the composite network representation. Besides the
 * self entry it links only the object root as a realized interface. It then adds two optional
 * single-valued properties: a leaf element instance reference and a data definition properties
 * element. The second property is marked splitable with its own key.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary> Singleton helper class containing the <see cref="ITypeDescriptor"/> for the (manually implemented) .Net
    /// interface <see cref="ICompositeNetworkRepresentation" />. </summary>
    /// <remarks> This  helperr class is manually created due to the complexity of the dynamically generated data interfaces. </remarks>
    public class ICompositeNetworkRepresentationHelper
    {
        #region private fields (references to TypeDescriptors)

        /// <summary>
        /// Holds the lone descriptor; it stays null only until the first get.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region TypeDescriptor property

        /// <summary> TypeDescriptor for interface <see cref="ICompositeNetworkRepresentation" />. </summary>
        /// <value> Singleton instance of <see cref="ITypeDescriptor" />. </value>
        public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Every read after the first returns here, so the two properties are not appended
				// twice.
				if (_typeDescriptor != null) return _typeDescriptor;
				// Assigned before other helpers are read, so re-entrant reads during setup,
				// including the self-add below, get this instance.
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompositeNetworkRepresentation));
				_typeDescriptor.XsdName = "ICompositeNetworkRepresentation";
				_typeDescriptor.QualifiedName = "CompositeNetworkRepresentation";
				_typeDescriptor.Description = "This meta-class is used to define the network representation of leaf e" +
					"lements of composite application data types.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// RealizedInterfaces

				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				// Only the object root is linked here, so this descriptor's realized list is the
				// shortest among these helpers.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				// PropertyDescriptors

				IPropertyDescriptor pLeafElementIref0 = _typeDescriptor.PropertyDescriptors.AddNew();
				pLeafElementIref0.Name = "LeafElementIref";
				pLeafElementIref0.XsdName = "LEAF-ELEMENT-IREF";
				pLeafElementIref0.QualifiedName = "CompositeNetworkRepresentation.leafElement";
				pLeafElementIref0.Description =
					"This represents that leaf element of an application composite data type.";
				// The leaf element is typed by the application composite element instance
				// reference helper, so that descriptor is built on first use here.
				pLeafElementIref0.TypeDescriptors.Add(IApplicationCompositeElementInPortInterfaceInstanceRefHelper.TypeDescriptor);
				pLeafElementIref0.LowerMultiplicity = 0;
				pLeafElementIref0.UpperMultiplicity = 1;
				pLeafElementIref0.LifeCycleStatus = "valid";
				IPropertyDescriptor pNetworkRepresentation1 = _typeDescriptor.PropertyDescriptors.AddNew();
				pNetworkRepresentation1.Name = "NetworkRepresentation";
				pNetworkRepresentation1.XsdName = "NETWORK-REPRESENTATION";
				pNetworkRepresentation1.QualifiedName = "CompositeNetworkRepresentation.networkRepresentation";
				pNetworkRepresentation1.Description =
					"The SwDataDefProps owned by the CompositeNetworkRepresentation are used" +
					" to define the network representation of the leaf element of an ApplicationComp" +
					"ositeDataType.";
				// Typed by ISwDataDefPropsHelper, with 0..1 bounds like the leaf element.
				pNetworkRepresentation1.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
				pNetworkRepresentation1.LowerMultiplicity = 0;
				pNetworkRepresentation1.UpperMultiplicity = 1;
				// Unlike the other properties here, this one is marked splitable. Its key repeats
				// the member part of the qualified name, networkRepresentation.
				pNetworkRepresentation1.IsSplitable = true;
				pNetworkRepresentation1.Splitkey = "networkRepresentation";
				pNetworkRepresentation1.LifeCycleStatus = "valid";
				//ReferenceDescriptors

				return _typeDescriptor;
			}
        }
        #endregion
	}
}
