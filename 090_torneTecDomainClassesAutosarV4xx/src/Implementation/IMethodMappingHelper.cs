/*
 * Lazily builds and caches the type descriptor for the IMethodMapping interface, recording its
 * names, description and life-cycle status. It also records six realized interface descriptors and
 * two optional single-valued reference properties. The first read of TypeDescriptor does all the
 * work. Later reads return the same object from the static field. Building this descriptor also
 * forces the identifiable, referrable and object helpers to build theirs, because their
 * TypeDescriptor properties are read while the realized-interface list is filled.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Mapping of a ClientServerOperation that is located in a ClientServerInterface to a Method that is located in a ServiceInterface.
    /// </summary>
    /// <remarks>QualifiedName: MethodMapping</remarks>
    public class IMethodMappingHelper
    {
        /// <summary>
        /// Gets the type descriptor for IMethodMapping.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A non-null field short-circuits the build, so the property setters below run at
                // most once per cached instance.
                if ( _typeDescriptor == null )
                {
                    // Storing the new instance before populating it keeps the self-reference two
                    // steps below from re-entering this block.
                    _typeDescriptor = new TypeDescriptor( typeof( IMethodMapping ) );
                    _typeDescriptor.XsdName = "IMethodMapping";
                    _typeDescriptor.QualifiedName = "MethodMapping";
                    _typeDescriptor.Description = "Mapping of a ClientServerOperation that is located in a ClientServerInterface to a Method that is located in a ServiceInterface.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Resolves to the instance being built, so the descriptor appears in its own
                    // realized-interface list ahead of the inherited ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    // Each helper read here returns that helper's cached descriptor, building it
                    // first if needed. The order of these Add calls is the order in which the list
                    // holds them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "ClientServerOperationRef";
                    propertyDescriptor1.XsdName = "CLIENT-SERVER-OPERATION-REF";
                    propertyDescriptor1.QualifiedName = "MethodMapping.clientServerOperation";
                    propertyDescriptor1.Description = "Reference to a ClientSeverOperation that is located in a ClientSeverInterface.";
                    propertyDescriptor1.TypeDescriptors.Add( IClientServerOperationObjectRefHelper.TypeDescriptor );
                    propertyDescriptor1.LowerMultiplicity = 0;
                    // Lower 0 and upper 1 make this an optional single reference rather than a
                    // collection.
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "MethodRef";
                    propertyDescriptor2.XsdName = "METHOD-REF";
                    propertyDescriptor2.QualifiedName = "MethodMapping.method";
                    propertyDescriptor2.Description = "Reference to a Method that is located in a ServiceInterface.";
                    propertyDescriptor2.TypeDescriptors.Add( IClientServerOperationObjectRefHelper.TypeDescriptor );
                    propertyDescriptor2.LowerMultiplicity = 0;
                    // Same optional single-value bounds as the operation reference, so a mapping
                    // may leave either side unset as far as this descriptor states.
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Static cache shared by all callers, filled by the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
