/*
 * Lazily creates the type descriptor for IDiagnosticEnableConditionObjectRef and caches it in a
 * static field. Like the group reference helper, it realizes the object-reference, reference and
 * object descriptors and declares a single mandatory Dest property. Dest's type is the enable
 * condition descriptor. A first read here therefore also builds IDiagnosticEnableConditionHelper's
 * descriptor and the helpers that descriptor lists.
 */
using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;


#pragma warning disable CS0169

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class that provides reflection information of interface "IDiagnosticEnableConditionObjectRef"
    /// </summary>
    public class IDiagnosticEnableConditionObjectRefHelper
    {
        /// <summary>
        /// Null until first access; after that the getter never replaces it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> for interface <see cref="IDiagnosticEnableConditionObjectRef"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list is filled, so the self-reference
                    // below returns this object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnableConditionObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticEnableConditionObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticEnableConditionRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticEnableCondition";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
  
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pCurrentType;
                    pCurrentType = _typeDescriptor.PropertyDescriptors.AddNew();
                    pCurrentType.Name = "Dest";
                    pCurrentType.XsdName = "DEST";
                    pCurrentType.Description = "Attribute DEST.";
                    // Links the reference to its target type. With the 1..1 multiplicity below,
                    // each reference carries exactly one Dest.
                    pCurrentType.TypeDescriptors.Add(IDiagnosticEnableConditionHelper.TypeDescriptor);
                    pCurrentType.LowerMultiplicity = 1;
                    pCurrentType.UpperMultiplicity = 1;
                    pCurrentType.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
