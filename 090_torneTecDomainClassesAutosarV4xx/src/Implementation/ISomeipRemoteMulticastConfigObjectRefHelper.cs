/*
 * Builds and caches the metadata descriptor for the object-reference interface that points to a
 * SomeipRemoteMulticastConfig. It is built lazily on first access, just like the target's
 * descriptor. It has four realized interfaces and a single property, Dest, typed by
 * ISomeipRemoteMulticastConfigHelper's descriptor, so the first read of this descriptor also
 * builds the target's descriptor if it does not yet exist.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class provides static methods for <see cref="ISomeipRemoteMulticastConfigObjectRef"/>.
    /// </summary>
    /// <autosar3compatible>false</autosar3compatible>
    public class ISomeipRemoteMulticastConfigObjectRefHelper
    {
        #region TypeDescriptor
    
        /// <summary>
        /// Gets the type descriptor for type <see cref="ISomeipRemoteMulticastConfigObjectRef"/>.
        /// </summary>
        /// <value>The type descriptor.</value>
        /// <autosar3compatible>false</autosar3compatible>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDscr = new TypeDescriptor(typeof(ISomeipRemoteMulticastConfigObjectRef));
                    // The descriptor is cached before it is populated, so the self-reference in
                    // the realized-interface list returns this instance instead of recursing.
                    _typeDescriptor = typeDscr;
                    
                    // init values
                    typeDscr.XsdName = "ISomeipRemoteMulticastConfigObjectRef";
                    // The qualified name uses the "Ref" form instead of repeating the "ObjectRef"
                    // in the interface name.
                    typeDscr.QualifiedName = "SomeipRemoteMulticastConfigRef";
                    typeDscr.Description = "Interface for object reference. Valid target types are:     SomeipRemoteMulticastConfig";
                    typeDscr.IsInterface = true;
                    typeDscr.LifeCycleStatus = "valid";
                    
                    // init values: realized interfaces
                    typeDscr.RealizedInterfaceDescriptors.Add(ISomeipRemoteMulticastConfigObjectRefHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // Dest is the only property in this descriptor, and its 1..1 multiplicity
                    // makes it mandatory and single. It is the only property block in this
                    // document that sets no QualifiedName. Its type descriptor is the
                    // multicast-config descriptor, which ties this reference to that target type.
                    propDscr.Name = "Dest";
                    propDscr.XsdName = "DEST";
                    propDscr.Description = "Attribute DEST.";
                    propDscr.TypeDescriptors.Add(ISomeipRemoteMulticastConfigHelper.TypeDescriptor);
                    propDscr.LowerMultiplicity = 1;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                }
                    
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// This field is the shared cache and is null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        #endregion
    }
}
