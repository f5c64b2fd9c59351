using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class describes the interface ITcpOptionFilterListObjectRef.
    /// 
    /// Interface for object reference.
    /// 
    /// Valid target types are:
    /// TcpOptionFilterList
    /// Attributes: 
    /// Dest - Attribute DEST. The multiplicity of this attribute is 1..1.
    /// </summary>
    public class ITcpOptionFilterListObjectRefHelper
    {
        /// <summary>
        /// Built once on first access to TypeDescriptor and then returned as-is on every later
        /// call.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Gets a meta descriptor for the meta class ITcpOptionFilterListObjectRef.
        /// </summary>
        /// <remarks>
        /// See the interface description for details of the associated XML element name
        /// and the parent XML element.
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    // The field is assigned before the self-reference is added below. The
                    // re-entrant getter call then returns this instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ITcpOptionFilterListObjectRef));
                    _typeDescriptor.XsdName = @"ITcpOptionFilterListObjectRef";
                    // The qualified name ends in Ref, while the XSD name keeps the ObjectRef form
                    // of the interface.
                    _typeDescriptor.QualifiedName = @"TcpOptionFilterListRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     TcpOptionFilterList";
                    _typeDescriptor.IsInterface = true;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor lists itself first, followed by the reference-related base
                    // interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpOptionFilterListObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    {
                        // Unlike the other properties here, Dest is given no QualifiedName.
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "Dest";
                        property.XsdName = @"DEST";
                        property.Description = @"Attribute DEST.";
                        // The target type is the filter list descriptor, which matches the single
                        // valid target type named in Description.
                        property.TypeDescriptors.Add(ITcpOptionFilterListHelper.TypeDescriptor);
                        // The 1..1 bound makes Dest mandatory and single-valued, so a reference
                        // without a destination falls outside this multiplicity.
                        property.LowerMultiplicity = 1;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
