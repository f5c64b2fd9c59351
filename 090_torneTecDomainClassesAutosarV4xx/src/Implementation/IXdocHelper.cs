/*
 * Lazily builds and caches the descriptor for the Xdoc interface, which describes a reference to
 * an external document. Besides names and the interface flag, it records five realized interface
 * entries and six optional single-valued properties: Number, State, Date, Publisher, Url and
 * Position, added in that order. Only Url is given a type descriptor, taken from the Url helper;
 * the others carry none here. As in the other helpers, the first realized interface is the
 * descriptor itself, returned by re-entering the getter after the field is set.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to refer to an external document which can be rendered as printed matter.
    /// </summary>
    public class IXdocHelper
    {
        /// <summary>
        /// Cached descriptor, null only before the first read of TypeDescriptor.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The lists below are filled only on the first call; later calls skip straight to
                // the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned first so that the self-reference in the
                    // realized-interface list returns this object instead of building again.
                    _typeDescriptor = new TypeDescriptor(typeof(IXdoc));
                    _typeDescriptor.XsdName = @"IXdoc";
                    _typeDescriptor.QualifiedName = @"Xdoc";
                    _typeDescriptor.Description = @"This meta-class represents the ability to refer to an external document which can be rendered as printed matter.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";



                    // This re-enters the getter and receives the half-built descriptor, which
                    // becomes its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Xdoc realizes the single-language referrable descriptor, not the
                    // multilanguage one used by WaitPoint and the worst-case usage helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    // MemberInfo for properties
                    IPropertyDescriptor propertyNumber = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Number, State, Publisher and Position are described as kept as strings. No
                    // type descriptor is attached to them here, so their value type is not
                    // recorded in this descriptor.
                    propertyNumber.Name = @"Number";
                    propertyNumber.XsdName = @"NUMBER";
                    propertyNumber.QualifiedName = @"Xdoc.number";
                    propertyNumber.Description = @"This represents document number of an external document that is referenced. Kept as a string.";
                    // Every property in this descriptor uses 0 to 1: optional, and at most one
                    // value.
                    propertyNumber.LowerMultiplicity = 0;
                    propertyNumber.UpperMultiplicity = 1;
                    propertyNumber.LifeCycleStatus = @"valid";
                    IPropertyDescriptor propertyState = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyState.Name = @"State";
                    propertyState.XsdName = @"STATE";
                    propertyState.QualifiedName = @"Xdoc.state";
                    propertyState.Description = @"This represents version and state of the external document. Kept as a string.";
                    propertyState.LowerMultiplicity = 0;
                    propertyState.UpperMultiplicity = 1;
                    propertyState.LifeCycleStatus = @"valid";
                    IPropertyDescriptor propertyDate = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Date also gets no type descriptor, so nothing here constrains its format.
                    propertyDate.Name = @"Date";
                    propertyDate.XsdName = @"DATE";
                    propertyDate.QualifiedName = @"Xdoc.date";
                    propertyDate.Description = @"This element specifies the release date of the external document if applicable.";
                    propertyDate.LowerMultiplicity = 0;
                    propertyDate.UpperMultiplicity = 1;
                    propertyDate.LifeCycleStatus = @"valid";
                    IPropertyDescriptor propertyPublisher = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyPublisher.Name = @"Publisher";
                    propertyPublisher.XsdName = @"PUBLISHER";
                    propertyPublisher.QualifiedName = @"Xdoc.publisher";
                    propertyPublisher.Description = @"This represents the publisher of an external document that is being referenced. Kept as a string.";
                    propertyPublisher.LowerMultiplicity = 0;
                    propertyPublisher.UpperMultiplicity = 1;
                    propertyPublisher.LifeCycleStatus = @"valid";
                    IPropertyDescriptor propertyUrl = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyUrl.Name = @"Url";
                    propertyUrl.XsdName = @"URL";
                    propertyUrl.QualifiedName = @"Xdoc.url";
                    propertyUrl.Description = @"This specifies the URL of the external document.";
                    // Url is the only property here typed by another helper's descriptor, which is
                    // fetched while this one is being built.
                    propertyUrl.TypeDescriptors.Add(IUrlHelper.TypeDescriptor);
                    propertyUrl.LowerMultiplicity = 0;
                    propertyUrl.UpperMultiplicity = 1;
                    propertyUrl.LifeCycleStatus = @"valid";
                    IPropertyDescriptor propertyPosition = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Position is the last property added, after Url.
                    propertyPosition.Name = @"Position";
                    propertyPosition.XsdName = @"POSITION";
                    propertyPosition.QualifiedName = @"Xdoc.position";
                    propertyPosition.Description = @"This represents the reference to the relevant positions of a standard. Kept as a string.";
                    propertyPosition.LowerMultiplicity = 0;
                    propertyPosition.UpperMultiplicity = 1;
                    propertyPosition.LifeCycleStatus = @"valid";
                }
                // Every call, first or later, returns the same cached object.
                return _typeDescriptor;
            }
        }
    }
}
