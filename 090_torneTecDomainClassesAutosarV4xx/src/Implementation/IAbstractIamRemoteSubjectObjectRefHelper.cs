/*
 * Builds the metadata descriptor for the reference interface IAbstractIamRemoteSubjectObjectRef on
 * the first read of TypeDescriptor, then keeps it in a static field for every later read. The
 * descriptor records the schema name and qualified name, marks the type as an interface, and links
 * it to the descriptors of the interfaces it realizes. It also adds one Dest property whose
 * allowed targets are three remote-subject types.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractIamRemoteSubjectRef. (StaticClass:Element AbstractIamRemoteSubjectRef) 
	/// Interface for object reference. Valid target types are:     IpIamRemoteSubject     IpSecIamRemoteSubject     TlsIamRemoteSubject 
    /// </summary>
    public class IAbstractIamRemoteSubjectObjectRefHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the one shared
        /// descriptor that every later read returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor. The field is assigned before the
                // setters below run, so any read of TypeDescriptor that re-enters during setup
                // gets this same, partly filled object instead of starting a second build.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractIamRemoteSubjectObjectRef)); 
                    _typeDescriptor.XsdName = "IAbstractIamRemoteSubjectObjectRef"; 
                    _typeDescriptor.QualifiedName = "AbstractIamRemoteSubjectRef"; 
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     IpIamRemoteSubject     IpSecIamRemoteSubject     TlsIamRemoteSubject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's TypeDescriptor builds that helper's descriptor if
                    // it does not exist yet, so these lines may construct other descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add property descriptors.
					IPropertyDescriptor propertyDescriptor;
					// AddNew returns a fresh property entry, and the lines that follow fill it in
					// through the local variable.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					propertyDescriptor.Description = "Attribute DEST.";
					propertyDescriptor.TypeDescriptors.Add(IIpIamRemoteSubjectHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IIpSecIamRemoteSubjectHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(ITlsIamRemoteSubjectHelper.TypeDescriptor);
					// A lower and upper bound of 1 means the reference carries exactly one Dest
					// target, which must be one of the three types added above.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }
        #endregion
    }
}
