/*
 * Builds and caches the type descriptor for IGenericTpConnectionObjectRef on first read. The
 * getter marks the type as a valid interface and lists four realized descriptors: its own,
 * IAutosarObjectRefHelper's, IRefHelper's and IAutosarObjectHelper's. It then adds one mandatory
 * Dest property whose allowed type is the GenericTpConnection descriptor, which ties this
 * reference to the descriptor built by IGenericTpConnectionHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Interface for object reference. Valid target types are:     GenericTpConnection
    /// </summary>
    public class IGenericTpConnectionObjectRefHelper
    {
        /// <summary>
        /// Null until the first read. It then holds the one descriptor every caller receives.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor of the object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        	get
		{
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized list is filled, so the self-reference below
                    // returns this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IGenericTpConnectionObjectRef));
                    _typeDescriptor.XsdName = "IGenericTpConnectionObjectRef";
                    // The qualified name drops the Object part of the XSD name and reads
                    // GenericTpConnectionRef.
                    _typeDescriptor.QualifiedName = "GenericTpConnectionRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     GenericTpConnection";
    
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericTpConnectionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
                    // Dest gets no QualifiedName here, unlike the properties set up by the other
                    // descriptors in this document.
                    IPropertyDescriptor propertyDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDest.Name = @"Dest";
                    propertyDest.XsdName = @"DEST";
                        propertyDest.Description = @"Attribute DEST.";
                    // Registers the GenericTpConnection descriptor as Dest's allowed type. Reading
                    // it here makes IGenericTpConnectionHelper build that descriptor if it has not
                    // done so already.
                    propertyDest.TypeDescriptors.Add(IGenericTpConnectionHelper.TypeDescriptor);
                    // Bounds of 1..1 make Dest mandatory and single-valued.
                    propertyDest.LowerMultiplicity = 1;
                    propertyDest.UpperMultiplicity = 1;
                    propertyDest.LifeCycleStatus = @"valid";
                    
                }
                return _typeDescriptor;
            }
        }
    }
}
