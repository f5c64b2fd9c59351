/*
 * Builds and caches the metadata descriptor for the object-reference interface that points to a
 * SomeipRemoteUnicastConfig. It is built lazily, in the same way as the multicast reference
 * descriptor. It has one mandatory Dest property typed by ISomeipRemoteUnicastConfigHelper's
 * descriptor, so the first read here also builds the target's descriptor if it has not been built
 * yet.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class provides static methods for <see cref="ISomeipRemoteUnicastConfigObjectRef"/>.
    /// </summary>
    /// <autosar3compatible>false</autosar3compatible>
    public class ISomeipRemoteUnicastConfigObjectRefHelper
    {
        #region TypeDescriptor
    
        /// <summary>
        /// Gets the type descriptor for type <see cref="ISomeipRemoteUnicastConfigObjectRef"/>.
        /// </summary>
        /// <value>The type descriptor.</value>
        /// <autosar3compatible>false</autosar3compatible>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDscr = new TypeDescriptor(typeof(ISomeipRemoteUnicastConfigObjectRef));
                    // The descriptor is cached before it is filled in, so that the self-reference
                    // at the head of the realized-interface list returns this instance instead of
                    // recursing.
                    _typeDescriptor = typeDscr;
                    
                    // init values
                    typeDscr.XsdName = "ISomeipRemoteUnicastConfigObjectRef";
                    typeDscr.QualifiedName = "SomeipRemoteUnicastConfigRef";
                    typeDscr.Description = "Interface for object reference. Valid target types are:     SomeipRemoteUnicastConfig";
                    typeDscr.IsInterface = true;
                    typeDscr.LifeCycleStatus = "valid";
                    
                    // init values: realized interfaces
                    typeDscr.RealizedInterfaceDescriptors.Add(ISomeipRemoteUnicastConfigObjectRefHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // Dest is mandatory and single (1..1), sets no QualifiedName, and is typed by
                    // the unicast-config descriptor, which binds the reference to its one valid
                    // target type.
                    propDscr.Name = "Dest";
                    propDscr.XsdName = "DEST";
                    propDscr.Description = "Attribute DEST.";
                    propDscr.TypeDescriptors.Add(ISomeipRemoteUnicastConfigHelper.TypeDescriptor);
                    propDscr.LowerMultiplicity = 1;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                }
                    
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// This field is the shared cache. It stays null until the first call to the getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        #endregion
    }
}
