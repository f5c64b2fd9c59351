/*
 * Lazily builds and caches the descriptor for the object-reference interface whose valid target is
 * a ConsumedServiceInstance. It follows the same shape as the group object-ref helper: itself plus
 * three foundation interfaces, then one mandatory Dest property.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class of IConsumedServiceInstanceObjectRef.
    /// </summary>
    public class IConsumedServiceInstanceObjectRefHelper
    {

        #region Static Methods

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get {
                    if (_typeDescriptor == null) {
		_typeDescriptor = new TypeDescriptor(typeof(IConsumedServiceInstanceObjectRef));
        _typeDescriptor.XsdName = "IConsumedServiceInstanceObjectRef";
        _typeDescriptor.QualifiedName = "ConsumedServiceInstanceRef";
        _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ConsumedServiceInstance";
        _typeDescriptor.IsInterface = true;
        _typeDescriptor.LifeCycleStatus = "valid";
        #region Realized Interface Descriptors
        // The field is already assigned, so this returns the object under construction, and the
        // descriptor lists itself first.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        #endregion
        
            #region Properties
            // Like the group object-ref descriptor, Dest sets no QualifiedName.
            IPropertyDescriptor prop_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_Dest.Name = "Dest";
            prop_Dest.XsdName = "DEST";
            prop_Dest.Description = "Attribute DEST.";
            // Reading this builds the fifteen-property consumed-instance descriptor on first use,
            // if nothing has read it before.
            prop_Dest.TypeDescriptors.Add(IConsumedServiceInstanceHelper.TypeDescriptor);
            // Both bounds are 1, so the reference has exactly one target.
            prop_Dest.LowerMultiplicity = 1;
            prop_Dest.UpperMultiplicity = 1;
            prop_Dest.LifeCycleStatus = "valid";
            #endregion
}
                    return _typeDescriptor;
            }
                            }
            

        #endregion

    }
}
