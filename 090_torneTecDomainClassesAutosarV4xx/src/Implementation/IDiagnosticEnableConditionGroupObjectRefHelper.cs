/*
 * Lazily builds the type descriptor for the object reference
 * IDiagnosticEnableConditionGroupObjectRef, which realizes the generic object-reference, reference
 * and object descriptors and has a single Dest property. Dest is typed by the enable condition
 * group descriptor. A first read here therefore also builds that descriptor and, through it, the
 * conditional reference helper's descriptor. The result is cached in a static field and returned
 * unchanged on every later read.
 */
using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;


#pragma warning disable CS0169

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class that provides reflection information of interface "IDiagnosticEnableConditionGroupObjectRef"
    /// </summary>
    public class IDiagnosticEnableConditionGroupObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> for interface <see cref="IDiagnosticEnableConditionGroupObjectRef"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnableConditionGroupObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticEnableConditionGroupObjectRef";
                    // The qualified name differs from the XsdName: it has no leading I, and it
                    // ends in Ref instead of ObjectRef.
                    _typeDescriptor.QualifiedName = "DiagnosticEnableConditionGroupRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticEnableConditionGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
  
                    // Returns the instance already stored in the field, so the descriptor names
                    // itself first without recursing further.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pCurrentType;
                    pCurrentType = _typeDescriptor.PropertyDescriptors.AddNew();
                    pCurrentType.Name = "Dest";
                    pCurrentType.XsdName = "DEST";
                    pCurrentType.Description = "Attribute DEST.";
                    pCurrentType.TypeDescriptors.Add(IDiagnosticEnableConditionGroupHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make Dest mandatory and single-valued:
                    // each reference has exactly one target.
                    pCurrentType.LowerMultiplicity = 1;
                    pCurrentType.UpperMultiplicity = 1;
                    pCurrentType.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
