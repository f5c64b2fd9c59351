/*
 * Lazily builds and caches the metadata for a reference whose single Dest property must point at a
 * LIN schedule table. The getter follows the same order as the other helpers here: assign the
 * field, register the realized interfaces including itself, then add the property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    #region Interface ILinScheduleTableObjectRefHelper
    
    #region Type descriptor class
    
    public class ILinScheduleTableObjectRefHelper
    {
        #region Type descriptor property
        
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILinScheduleTableObjectRef));
                    _typeDescriptor.XsdName = "ILinScheduleTableObjectRef";
                    _typeDescriptor.QualifiedName = "LinScheduleTableRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:
    LinScheduleTable";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This re-enters the getter, which sees the field already set and returns the
                    // instance under construction, so the self-reference does not loop.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    // The fully qualified name pins the Foundation.Implementation class. An
                    // unqualified name would first resolve to a same-named type declared in this
                    // namespace, if one exists, before the using directives are consulted.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Property descriptor Dest
                    IPropertyDescriptor property_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_Dest.Name = "Dest";
                    property_Dest.XsdName = "DEST";
                    // Unlike the named properties in the other descriptors here, Dest gets no
                    // QualifiedName, so it keeps whatever value a new property descriptor starts
                    // with.
                    property_Dest.Description = "Attribute DEST.";
                    // Reading ILinScheduleTableHelper.TypeDescriptor builds the schedule table
                    // descriptor if it is still null; the Dest target is that shared cached
                    // instance.
                    property_Dest.TypeDescriptors.Add(ILinScheduleTableHelper.TypeDescriptor);
                    // Bounds of 1..1 make Dest required and single, unlike the optional 0..1
                    // properties of the other descriptors.
                    property_Dest.LowerMultiplicity = 1;
                    property_Dest.UpperMultiplicity = 1;
                    property_Dest.LifeCycleStatus = "valid";
                    #endregion // Dest
                }
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptor property
    }
    #endregion // ILinScheduleTableObjectRefHelper type descriptor class
    #endregion // Interface ILinScheduleTableObjectRefHelper
}
