/*
 * Lazily creates and caches the descriptor for the choice interface
 * IModeAccessPoint_ModeGroupIref. The descriptor declares no properties. Its meaning comes from
 * the four realized interfaces: itself, the mode-group instance reference, the instance reference
 * base and the object root. Reading those helpers during the build triggers their own one-time
 * descriptor construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:     PModeGroupInAtomicSwcInstanceRef     RModeGroupInAtomicSwcInstanceRef
    /// </summary>
    /// <remarks>QualifiedName: IModeAccessPoint_ModeGroupIref</remarks>
    public class IModeAccessPoint_ModeGroupIrefHelper
    {
        /// <summary>
        /// Gets the type descriptor for IModeAccessPoint_ModeGroupIref.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ( _typeDescriptor == null )
                {
                    _typeDescriptor = new TypeDescriptor( typeof( IModeAccessPoint_ModeGroupIref ) );
                    _typeDescriptor.XsdName = "IModeAccessPoint_ModeGroupIref";
                    _typeDescriptor.QualifiedName = "IModeAccessPoint_ModeGroupIref";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     PModeGroupInAtomicSwcInstanceRef     RModeGroupInAtomicSwcInstanceRef";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The field is already non-null here, so this read returns the descriptor
                    // under construction and adds it to its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpInstanceRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Cache for this descriptor; null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
