/*
 * Caches the descriptor of IDiagnosticJ1939NodeObjectRef, the reference type that the freeze frame
 * and SPN mapping descriptors use to point at a DiagnosticJ1939Node. Its interface list is shorter
 * than the element helpers' lists: itself plus the general reference interfaces. Its single
 * property, Dest, is typed with the node's own descriptor, so building this descriptor also builds
 * the node's.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Interface for object reference to <see cref="IDiagnosticJ1939Node"/>.
	/// Valid target types are:
    ///  DiagnosticJ1939Node
    /// </summary>
    public class IDiagnosticJ1939NodeObjectRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The <see cref="ITypeDescriptor"/> of this <see cref="IIdentifiable"/> instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first, so that the self-add below and any loop back through the
                    // node helper both return at the null check.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticJ1939NodeObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticJ1939NodeObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticJ1939NodeRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticJ1939Node";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    {
                        // The descriptor first lists itself, then the object-reference, reference
                        // and base-object interfaces.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    }
                    {
                        // Dest gets a name, an XSD name and a description, but no QualifiedName is
                        // set for it here.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = @"Attribute DEST.";
                        // This is where the reference is tied to its target: the value type is the
                        // node descriptor itself, not another reference type.
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticJ1939NodeHelper.TypeDescriptor);
                        // Lower 1 and upper 1 make Dest mandatory and single, whereas the
                        // properties that hold these references are all optional.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
