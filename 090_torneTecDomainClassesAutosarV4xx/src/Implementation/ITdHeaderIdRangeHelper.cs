/*
 * Lazily builds and caches the descriptor for ITdHeaderIdRange, a range of PDU header identifiers.
 * The type realizes only itself and IAutosarObjectHelper's interface. It adds two optional
 * single-valued properties, MaxHeaderId and then MinHeaderId. Neither property gets type
 * descriptors.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITdHeaderIdRangeHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                         Justification = "Provide complete metadata information about the type.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;

                    // The field is set before use so the self-reference below returns this same
                    // descriptor.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof(ITdHeaderIdRange));
                    _typeDescriptor.XsdName = "ITdHeaderIdRange";
                    _typeDescriptor.QualifiedName = "TDHeaderIdRange";
                    // The max-not-below-min rule is kept only as description text. No code here
                    // compares the two bounds.
                    _typeDescriptor.Description = "Specifies a range of PDU header identifiers. This range is specified by a minimum and maximum header identifier; and the maximum header identifier shall be greater than or equal the minimum header identifier.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // MaxHeaderId is appended first, so it precedes MinHeaderId in the property
                    // collection.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MaxHeaderId";
                    propertyDescriptor.XsdName = "MAX-HEADER-ID";
                    propertyDescriptor.QualifiedName = "TDHeaderIdRange.maxHeaderId";
                    propertyDescriptor.Description = "Specifies the maximum PDU header identifier, in other words the upper bound of a range of PDU header identifiers.";
                    // Optional and single-valued. A range with either bound absent is still
                    // allowed by these multiplicities.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // The local variable now points to the second property; the earlier one is
                    // already stored in the collection.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MinHeaderId";
                    propertyDescriptor.XsdName = "MIN-HEADER-ID";
                    propertyDescriptor.QualifiedName = "TDHeaderIdRange.minHeaderId";
                    propertyDescriptor.Description = "Specifies the minimum PDU header identifier, in other words the lower bound of a range of PDU header identifiers.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
