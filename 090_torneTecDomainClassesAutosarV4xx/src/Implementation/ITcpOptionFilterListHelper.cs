using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class describes the interface ITcpOptionFilterList.
    /// 
    /// Permitted list for the filtering of TCP options.
    /// 
    /// Attributes: 
    /// AllowedTcpOption - TCP option kind allowed by this filter.. The multiplicity of this attribute is 0..*.
    /// </summary>
    public class ITcpOptionFilterListHelper
    {
        /// <summary>
        /// Built once on first access to TypeDescriptor and then returned as-is on every later
        /// call.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Gets a meta descriptor for the meta class ITcpOptionFilterList.
        /// </summary>
        /// <remarks>
        /// See the interface description for details of the associated XML element name
        /// and the parent XML element.
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A non-null field means the descriptor is already built, so every caller shares
                // the same instance.
                if (null == _typeDescriptor)
                {
                    // The field is assigned before anything else is filled in. The self-reference
                    // added below then re-enters this getter, finds the field non-null and returns
                    // at once instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ITcpOptionFilterList));
                    _typeDescriptor.XsdName = @"ITcpOptionFilterList";
                    _typeDescriptor.QualifiedName = @"TcpOptionFilterList";
                    _typeDescriptor.Description = @"Permitted list for the filtering of TCP options.";
                    _typeDescriptor.IsInterface = true;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor lists itself first among its realized interfaces. This only
                    // terminates because the field was assigned above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpOptionFilterListHelper.TypeDescriptor);
                    // The base interfaces follow, from the most specific to IAutosarObjectHelper
                    // at the root.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    {
                        // AddNew appends to the property list, so properties appear in the order
                        // these blocks run.
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "AllowedTcpOptions";
                        property.XsdName = @"ALLOWED-TCP-OPTIONS";
                        property.QualifiedName = @"TcpOptionFilterList.allowedTcpOption";
                        property.Description = @"TCP option kind allowed by this filter.";
                        // A lower bound of 0 lets the list be absent or empty.
                        property.LowerMultiplicity = 0;
                        // int.MaxValue stands for an unbounded upper multiplicity, as in 0..*.
                        property.UpperMultiplicity = int.MaxValue;
                        property.LifeCycleStatus = "valid";
                    }
                }

                // Later calls skip the block above and return the cached descriptor unchanged.
                return _typeDescriptor;
            }
        }
    }
}
