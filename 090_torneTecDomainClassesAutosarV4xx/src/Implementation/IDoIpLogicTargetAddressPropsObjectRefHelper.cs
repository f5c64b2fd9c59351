/*
 * Lazily builds and caches the descriptor for IDoIpLogicTargetAddressPropsObjectRef, a reference
 * interface whose single Dest property points at the IDoIpLogicTargetAddressProps descriptor, so
 * reading this property also builds that helper's descriptor if it does not exist yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpLogicTargetAddressPropsObjectRefHelper
    {
        /// <summary>
        /// Holds the one shared descriptor once built; null means the getter has not run yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpLogicTargetAddressPropsObjectRef));
                    _typeDescriptor.XsdName = "IDoIpLogicTargetAddressPropsObjectRef";
                    _typeDescriptor.QualifiedName = "DoIpLogicTargetAddressPropsRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DoIpLogicTargetAddressProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field was assigned above, this nested read returns the instance
                    // under construction and adds it as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor.Name = "Dest";
                    iPropertyDescriptor.XsdName = "DEST";
                    iPropertyDescriptor.Description = "Attribute DEST.";
                    iPropertyDescriptor.TypeDescriptors.Add(IDoIpLogicTargetAddressPropsHelper.TypeDescriptor);
                    // Both bounds are 1, so a reference carries exactly one DEST target; no
                    // QualifiedName is set for Dest.
                    iPropertyDescriptor.LowerMultiplicity = 1;
                    iPropertyDescriptor.UpperMultiplicity = 1;
                    iPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
