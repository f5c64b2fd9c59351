/*
 * Lazily builds and caches the descriptor for the IDoIpLogicalAddress interface, naming it,
 * listing its realized interfaces and declaring one optional property, LogicalAddress.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpLogicalAddressHelper
    {
        /// <summary>
        /// Cached instance; it is null only before the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first read builds the descriptor; later reads go straight to the return.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpLogicalAddress));
                    _typeDescriptor.XsdName = "IDoIpLogicalAddress";
                    _typeDescriptor.QualifiedName = "DoIpLogicalAddress";
                    _typeDescriptor.Description = "This meta-class describes the DoIP logical address.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The nested read of TypeDescriptor returns the field assigned just above, so
                    // the descriptor names itself first among its realized interfaces without
                    // recursing again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // LogicalAddress gets no entry in TypeDescriptors here, unlike reference
                    // properties such as Dest, and its bounds of 0 and 1 make it optional and
                    // single-valued.
                    IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor.Name = "LogicalAddress";
                    iPropertyDescriptor.XsdName = "LOGICAL-ADDRESS";
                    iPropertyDescriptor.QualifiedName = "DoIpLogicalAddress.logicalAddress";
                    iPropertyDescriptor.Description = "This attribute holds the DoIP logical address.";
                    iPropertyDescriptor.LowerMultiplicity = 0;
                    iPropertyDescriptor.UpperMultiplicity = 1;
                    iPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
