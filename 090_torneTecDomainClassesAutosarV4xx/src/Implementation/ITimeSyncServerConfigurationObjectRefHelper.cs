/*
 * Lazily builds the shared descriptor for a reference object whose single required Dest property
 * points at a time synchronisation server configuration. It realizes the generic object reference
 * and reference descriptors, and its Dest type is read from ITimeSyncServerConfigurationHelper, so
 * building this descriptor also builds that one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    public class ITimeSyncServerConfigurationObjectRefHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeSyncServerConfigurationObjectRef));
                    _typeDescriptor.XsdName = "ITimeSyncServerConfigurationObjectRef";
                    _typeDescriptor.QualifiedName = "TimeSyncServerConfigurationRef";
                    _typeDescriptor.Description = @"Interface for object reference. 
Valid target types are: 	 TimeSyncServerConfiguration";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Re-enters this getter, which returns the instance already stored in the
                    // field, so the type lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest gets no qualified name, unlike the properties of the target type.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor Dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    Dest.Name = "Dest";
                    Dest.XsdName = "DEST";
                    Dest.Description = "Attribute DEST.";
                    Dest.TypeDescriptors.Add(ITimeSyncServerConfigurationHelper.TypeDescriptor);
                    // Bounds 1 and 1 make Dest mandatory: each reference of this kind names
                    // exactly one target.
                    Dest.LowerMultiplicity = 1;
                    Dest.UpperMultiplicity = 1;
                    Dest.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
