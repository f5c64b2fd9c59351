/*
 * Lazily builds and caches the descriptor for the object-reference interface whose valid target is
 * a ConsumedProvidedServiceInstanceGroup. The descriptor lists itself and three foundation
 * interfaces as realized. It then adds one mandatory Dest property, typed with the group
 * descriptor from IConsumedProvidedServiceInstanceGroupHelper.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class of IConsumedProvidedServiceInstanceGroupObjectRef.
    /// </summary>
    public class IConsumedProvidedServiceInstanceGroupObjectRefHelper
    {

        #region Static Methods

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get {
                    if (_typeDescriptor == null) {
		_typeDescriptor = new TypeDescriptor(typeof(IConsumedProvidedServiceInstanceGroupObjectRef));
        _typeDescriptor.XsdName = "IConsumedProvidedServiceInstanceGroupObjectRef";
        _typeDescriptor.QualifiedName = "ConsumedProvidedServiceInstanceGroupRef";
        _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ConsumedProvidedServiceInstanceGroup";
        _typeDescriptor.IsInterface = true;
        _typeDescriptor.LifeCycleStatus = "valid";
        #region Realized Interface Descriptors
        // This returns the object being built, because the field was assigned just above. The
        // descriptor therefore becomes its own first realized interface.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        #endregion
        
            #region Properties
            // Dest sets no QualifiedName, unlike the properties of the group descriptor it points
            // to.
            IPropertyDescriptor prop_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_Dest.Name = "Dest";
            prop_Dest.XsdName = "DEST";
            prop_Dest.Description = "Attribute DEST.";
            // Reading the group helper here builds the group descriptor on the spot if nothing has
            // read it yet.
            prop_Dest.TypeDescriptors.Add(IConsumedProvidedServiceInstanceGroupHelper.TypeDescriptor);
            // Setting both bounds to 1 makes Dest exactly one mandatory target.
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
