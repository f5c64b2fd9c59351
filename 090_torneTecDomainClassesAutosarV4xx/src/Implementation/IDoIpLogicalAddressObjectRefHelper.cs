/*
 * Lazily builds and caches the descriptor for IDoIpLogicalAddressObjectRef, a reference interface
 * whose required Dest property targets the IDoIpLogicalAddress descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpLogicalAddressObjectRefHelper
    {
        /// <summary>
        /// Null until first use; after that every read of TypeDescriptor returns this same object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpLogicalAddressObjectRef));
                    _typeDescriptor.XsdName = "IDoIpLogicalAddressObjectRef";
                    _typeDescriptor.QualifiedName = "DoIpLogicalAddressRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DoIpLogicalAddress";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self-read returns the field already set above and adds the descriptor
                    // as its own first realized interface; moving the assignment after this line
                    // would make the getter call itself forever.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor.Name = "Dest";
                    iPropertyDescriptor.XsdName = "DEST";
                    iPropertyDescriptor.Description = "Attribute DEST.";
                    // Reading IDoIpLogicalAddressHelper.TypeDescriptor builds that descriptor now
                    // if nothing has read it yet.
                    iPropertyDescriptor.TypeDescriptors.Add(IDoIpLogicalAddressHelper.TypeDescriptor);
                    // Both bounds are 1, so exactly one Dest target is allowed.
                    iPropertyDescriptor.LowerMultiplicity = 1;
                    iPropertyDescriptor.UpperMultiplicity = 1;
                    iPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
