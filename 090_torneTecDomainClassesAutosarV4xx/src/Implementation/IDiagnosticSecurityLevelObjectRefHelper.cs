/*
 * Lazily builds and caches the type descriptor for the reference interface whose only property,
 * Dest, points at a diagnostic security level. Its Dest property links to
 * IDiagnosticSecurityLevelHelper's descriptor, and the port mapping helper uses this descriptor as
 * the type of its SecurityLevelRef property.
 */
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides helper methods for interface IDiagnosticSecurityLevelObjectRef.
    /// </summary>
    public class IDiagnosticSecurityLevelObjectRefHelper
    {
        /// <summary>
        /// Cache that stays null until the getter's first run.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance for the interface
        /// <see cref="IDiagnosticSecurityLevelObjectRef"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Assigning the field first lets the self-read below return this instance instead
                // of recursing.
                if (_typeDescriptor is null)
                {
                    // type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSecurityLevelObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticSecurityLevelObjectRef";
                    // QualifiedName ends in Ref while XsdName ends in ObjectRef.
                    _typeDescriptor.QualifiedName = "DiagnosticSecurityLevelRef";
                    _typeDescriptor.Description =
                        "Interface for object reference. Valid target types are:     " + "DiagnosticSecurityLevel"
                        ;
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Written with full namespaces, as this file declares no alias for these
                    // helper names.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // property descriptors

                    IPropertyDescriptor propertyDescriptor;

                    // Dest gets no QualifiedName, unlike the properties in the other helpers.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Reading IDiagnosticSecurityLevelHelper here may build the security level
                    // descriptor if it does not exist yet.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSecurityLevelHelper.TypeDescriptor);
                    // Bounds of 1 and 1 make Dest required and single-valued, the only property
                    // here with a lower bound above zero.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
