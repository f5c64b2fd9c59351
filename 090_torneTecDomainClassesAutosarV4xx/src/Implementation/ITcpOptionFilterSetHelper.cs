/*
 * Builds the meta descriptor for the ITcpOptionFilterSet interface on the first read of
 * TypeDescriptor and caches it. The descriptor holds the interface's XSD and qualified names, its
 * description and life-cycle status, the interface descriptors it realizes, and one collection
 * property whose element type is the TcpOptionFilterList descriptor. Every later read returns the
 * same cached instance unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class describes the interface ITcpOptionFilterSet.
    /// 
    /// Set of TcpOptionFilterLists.
    /// 
    /// Attributes: 
    /// TcpOptionFilterLists - Collection of permitted lists for the filtering of TCP options.. The multiplicity of this attribute is 0..*.
    /// </summary>
    public class ITcpOptionFilterSetHelper
    {
        /// <summary>
        /// Null until the first get; after that it holds the one descriptor that every read
        /// returns.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Gets a meta descriptor for the meta class ITcpOptionFilterSet.
        /// </summary>
        /// <remarks>
        /// See the interface description for details of the associated XML element name
        /// and the parent XML element.
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    // The field is assigned before any helper getter is read, so the
                    // self-reference a few lines below finds a non-null field and returns this
                    // instance instead of recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(ITcpOptionFilterSet));
                    _typeDescriptor.XsdName = @"ITcpOptionFilterSet";
                    _typeDescriptor.QualifiedName = @"TcpOptionFilterSet";
                    _typeDescriptor.Description = @"Set of TcpOptionFilterLists.";
                    _typeDescriptor.IsInterface = true;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This reads this class's own getter; because the field is already set, this
                    // descriptor ends up listed among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpOptionFilterSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TcpOptionFilterLists";
                        property.XsdName = @"TCP-OPTION-FILTER-LISTS";
                        property.QualifiedName = @"TcpOptionFilterSet.tcpOptionFilterList";
                        property.Description = @"Collection of permitted lists for the filtering of TCP options.";
                        // Reading this getter builds the TcpOptionFilterList descriptor if it has
                        // not been read yet, so the element type is ready whichever helper is used
                        // first.
                        property.TypeDescriptors.Add(ITcpOptionFilterListHelper.TypeDescriptor);
                        // A lower bound of 0 with int.MaxValue as the upper bound encodes the 0..*
                        // multiplicity: the list may be empty or hold any number of entries.
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = int.MaxValue;
                        property.LifeCycleStatus = "valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
