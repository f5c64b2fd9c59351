/*
 * Lazily builds and caches the metadata for a reference type whose one Dest property must target a
 * LIN slave configuration identity. It follows the same steps as the schedule table reference
 * helper and differs only in its names, description and Dest target type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    #region Interface ILinSlaveConfigIdentObjectRefHelper
    
    #region Type descriptor class
    
    public class ILinSlaveConfigIdentObjectRefHelper
    {
        #region Type descriptor property
        
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILinSlaveConfigIdentObjectRef));
                    _typeDescriptor.XsdName = "ILinSlaveConfigIdentObjectRef";
                    _typeDescriptor.QualifiedName = "LinSlaveConfigIdentRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:
    LinSlaveConfigIdent";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-registration relies on the field being set first: the nested getter
                    // call returns the object under construction rather than building a new one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Property descriptor Dest
                    // Dest is the only property; like the schedule table reference, it gets no
                    // QualifiedName and a generic description.
                    IPropertyDescriptor property_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_Dest.Name = "Dest";
                    property_Dest.XsdName = "DEST";
                    property_Dest.Description = "Attribute DEST.";
                    // The target descriptor comes from ILinSlaveConfigIdentHelper and is built on
                    // its first read; that helper's getter does not read this one directly, so the
                    // two do not call each other.
                    property_Dest.TypeDescriptors.Add(ILinSlaveConfigIdentHelper.TypeDescriptor);
                    // Bounds of 1..1 mean a reference of this type must name exactly one target.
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
    #endregion // ILinSlaveConfigIdentObjectRefHelper type descriptor class
    #endregion // Interface ILinSlaveConfigIdentObjectRefHelper
}
