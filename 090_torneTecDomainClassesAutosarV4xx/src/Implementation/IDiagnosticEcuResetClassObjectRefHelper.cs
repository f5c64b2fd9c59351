/*
 * Lazily builds and caches the descriptor for the reference type whose valid target is
 * DiagnosticEcuResetClass. It realizes only the reference and base object interfaces. It declares
 * one mandatory property, Dest, typed by IDiagnosticEcuResetClassHelper's descriptor.
 * IDiagnosticEcuResetHelper uses this descriptor as the element type of its EcuResetClassRef
 * property.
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
    ///  DiagnosticEcuResetClass
    /// </summary>
    public class IDiagnosticEcuResetClassObjectRefHelper
    {
        
        /// <summary>
        /// Cached descriptor; null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Meta-descriptor class for IDiagnosticEcuResetClassObjectRef
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEcuResetClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticEcuResetClassObjectRef";
                    // The QualifiedName keeps the Ref suffix but drops the Object part of the
                    // interface name.
                    _typeDescriptor.QualifiedName = "DiagnosticEcuResetClassRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:" +
"     DiagnosticEcuResetClass";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes first. It resolves to the object under construction
                    // because the field is already assigned.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST." +"";
                    // Reading the target helper here builds the EcuResetClass descriptor on first
                    // use, and that descriptor becomes the only allowed target type of Dest.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticEcuResetClassHelper.TypeDescriptor);
                    // Bounds of 1..1 mean a reference always has exactly one destination.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
