/*
 * Lazily builds and caches the metadata descriptor for the IDoIpLogicAddressObjectRef interface:
 * its names, interface flag, realized interfaces and a single Dest property whose target type
 * comes from IDoIpLogicAddressHelper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpLogicAddressObjectRefHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor; after that every read returns this
        /// one instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpLogicAddressObjectRef));
                    _typeDescriptor.XsdName = "IDoIpLogicAddressObjectRef";
                    _typeDescriptor.QualifiedName = "DoIpLogicAddressRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DoIpLogicAddress";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This re-enters the getter, which now finds the field set and returns the
                    // same object, so the descriptor lists itself first; assigning the field
                    // before this line is what prevents endless recursion.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor.Name = "Dest";
                    iPropertyDescriptor.XsdName = "DEST";
                    iPropertyDescriptor.Description = "Attribute DEST.";
                    iPropertyDescriptor.TypeDescriptors.Add(IDoIpLogicAddressHelper.TypeDescriptor);
                    // With lower and upper bounds both 1, exactly one Dest target is required.
                    iPropertyDescriptor.LowerMultiplicity = 1;
                    iPropertyDescriptor.UpperMultiplicity = 1;
                    iPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
