/*
 * Lazily builds and caches the metadata descriptor for the reference type whose valid target is
 * DiagnosticDynamicDataIdentifier. Unlike the target's descriptor, it realizes only the reference
 * and base object interfaces, and it declares exactly one property, Dest. Dest is typed by reading
 * IDiagnosticDynamicDataIdentifierHelper.TypeDescriptor, so the first read here also builds the
 * target's descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Interface for object reference. Valid target types are:
    ///  DiagnosticDynamicDataIdentifier
    /// </summary>
    public class IDiagnosticDynamicDataIdentifierObjectRefHelper
    {
        
        /// <summary>
        /// Cached descriptor; null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Meta-descriptor class for IDiagnosticDynamicDataIdentifierObjectRef
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticDynamicDataIdentifierObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticDynamicDataIdentifierObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticDynamicDataIdentifierRef";
                    // The two literals are joined without a line break, so the stored text has the
                    // target name after a run of spaces on the same line.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:" +
"     DiagnosticDynamicDataIdentifier";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes first. It returns the object under construction because
                    // the field was set just above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties are created through the type's own PropertyDescriptors
                    // collection, and the returned object is then filled in.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST." +"";
                    // The allowed target of the reference is recorded by adding the target type's
                    // descriptor, and this is what links the two helpers.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDynamicDataIdentifierHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest mandatory and single-valued, so every
                    // reference has exactly one destination.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
