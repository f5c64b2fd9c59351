/*
 * Describes the object-reference interface whose target is an ApplicationPrimitiveDataType,
 * building the descriptor once and caching it in a static field. Besides names and realized
 * interfaces, it adds one required Dest property typed by the primitive data type descriptor, so
 * reading this property also forces that descriptor to be built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for ApplicationPrimitiveDataTypeObjectRef.
    /// </summary>
    public class IApplicationPrimitiveDataTypeObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for interface ApplicationPrimitiveDataTypeObjectRef.
        /// </summary>
        /// <value><see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
        /// describing interface ApplicationPrimitiveDataTypeObjectRef.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor
            TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Stored before any further setup so that the self-reference below returns
                    // this object rather than recursing.
                    _typeDescriptor =
                        new
                            torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                // System type.
                                typeof(IApplicationPrimitiveDataTypeObjectRef));
                    _typeDescriptor.XsdName = @"IApplicationPrimitiveDataTypeObjectRef";
                    _typeDescriptor.QualifiedName =
                        @"ApplicationPrimitiveDataTypeRef";
                    _typeDescriptor.Description =
                        @"Interface for object reference. Valid target types are:     ApplicationPrimitiveDataType";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry first, followed by the generic object-reference, reference and
                    // object descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Attribute Dest.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest gets no QualifiedName, unlike the attributes of the non-reference
                    // helpers.
                    destProperty.Name = "Dest";
                    destProperty.XsdName = "DEST";
                    destProperty.Description = "Attribute DEST.";
                    // Reading the primitive data type helper here builds its descriptor now if it
                    // has not been built yet.
                    destProperty.TypeDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationPrimitiveDataTypeHelper.TypeDescriptor);
                    // Bounds 1..1 mean every such reference names exactly one target.
                    destProperty.LowerMultiplicity = 1;
                    destProperty.UpperMultiplicity = 1;
                    destProperty.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }
    }
}
