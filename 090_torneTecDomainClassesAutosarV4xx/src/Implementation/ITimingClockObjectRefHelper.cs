/*
 * Lazily builds the shared descriptor for ITimingClockObjectRef, a reference object with one
 * mandatory Dest property. Both its description and its Dest type point at TdletZoneClock, so the
 * target descriptor is read from ITdletZoneClockHelper and built along with this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    public class ITimingClockObjectRefHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingClockObjectRef));
                    _typeDescriptor.XsdName = "ITimingClockObjectRef";
                    _typeDescriptor.QualifiedName = "TimingClockRef";
                    _typeDescriptor.Description = @"Interface for object reference. 
Valid target types are: 	 TdletZoneClock";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-reference: the field is already set, so this adds the instance under
                    // construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor Dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    Dest.Name = "Dest";
                    Dest.XsdName = "DEST";
                    Dest.Description = "Attribute DEST.";
                    // Reading this builds the TdletZoneClock descriptor if it does not exist yet.
                    Dest.TypeDescriptors.Add(ITdletZoneClockHelper.TypeDescriptor);
                    // Bounds 1 and 1: each reference must name exactly one clock.
                    Dest.LowerMultiplicity = 1;
                    Dest.UpperMultiplicity = 1;
                    Dest.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
