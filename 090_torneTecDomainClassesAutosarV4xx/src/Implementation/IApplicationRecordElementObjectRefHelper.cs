/*
 * Lazily builds and caches the descriptor for the object-reference interface that targets an
 * ApplicationRecordElement. It records three realized interfaces after itself and one required
 * Dest property typed by the record element descriptor. Reading this property therefore also
 * builds the record element descriptor if nothing has read it yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for ApplicationRecordElementObjectRef.
    /// </summary>
    public class IApplicationRecordElementObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for interface ApplicationRecordElementObjectRef.
        /// </summary>
        /// <value><see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
        /// describing interface ApplicationRecordElementObjectRef.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor
            TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Storing the descriptor before filling it keeps the self-reference below from
                    // re-entering the build.
                    _typeDescriptor =
                        new
                            torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                // System type.
                                typeof(IApplicationRecordElementObjectRef));
                    _typeDescriptor.XsdName = @"IApplicationRecordElementObjectRef";
                    _typeDescriptor.QualifiedName =
                        @"ApplicationRecordElementRef";
                    _typeDescriptor.Description =
                        @"Interface for object reference. Valid target types are:     ApplicationRecordElement";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the instance under construction, because the field was set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Attribute Dest.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest has only Name, XsdName and Description for naming; no QualifiedName is
                    // set.
                    destProperty.Name = "Dest";
                    destProperty.XsdName = "DEST";
                    destProperty.Description = "Attribute DEST.";
                    // The reference target type; this read may trigger the record element helper's
                    // first-time build.
                    destProperty.TypeDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationRecordElementHelper.TypeDescriptor);
                    // Bounds 1..1: a record element reference always names exactly one target.
                    destProperty.LowerMultiplicity = 1;
                    destProperty.UpperMultiplicity = 1;
                    destProperty.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }
    }
}
