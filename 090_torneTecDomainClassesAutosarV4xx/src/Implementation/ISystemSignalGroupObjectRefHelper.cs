/*
 * Builds the metadata descriptor for the system signal group reference interface once, on the
 * first get, and returns the cached instance afterwards. The descriptor marks the type as an
 * interface, lists itself and three further realized-interface descriptors, and defines one
 * required property for the reference target. That property is typed by the signal group
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides static properties for metadata about <see cref="ISystemSignalGroupObjectRef"/>.
    /// </summary>
    public class ISystemSignalGroupObjectRefHelper
    {
        /// <summary>
        /// Null until the first get; after that it always holds the descriptor built below.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor to get additional metadata about the class <see cref="ISystemSignalGroupObjectRef"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before filling it keeps the self-reference on the next
                    // Add from calling back into an empty field.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemSignalGroupObjectRef));
                    _typeDescriptor.XsdName = @"ISystemSignalGroupObjectRef";
                    _typeDescriptor.QualifiedName = @"SystemSignalGroupRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SystemSignalGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Returns the instance just assigned, so the descriptor lists itself as a
                    // realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor x;
                    #region Properties
                    x = _typeDescriptor.PropertyDescriptors.AddNew();
                    x.Name = "Dest";
                    x.XsdName = @"DEST";
                    x.Description = @"Attribute DEST.";
                    // Fetching this descriptor may start a chain of first-time builds: the signal
                    // group descriptor, then the signal reference descriptor it uses, then the
                    // system signal descriptor.
                    x.TypeDescriptors.Add(ISystemSignalGroupHelper.TypeDescriptor);
                    // Multiplicity 1..1 makes the target mandatory and single.
                    x.LowerMultiplicity = 1;
                    x.UpperMultiplicity = 1;
                    x.LifeCycleStatus = @"valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}
