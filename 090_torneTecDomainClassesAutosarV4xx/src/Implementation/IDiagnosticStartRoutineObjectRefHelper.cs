/*
 * Builds, once, the shared descriptor for the reference type whose only valid target is
 * DiagnosticStartRoutine. The type realizes itself plus the generic object-ref, ref and object
 * bases. Its single Dest property takes its type descriptor from IDiagnosticStartRoutineHelper,
 * which links the reference to its target's descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:     DiagnosticStartRoutine
    /// </summary>
    public class IDiagnosticStartRoutineObjectRefHelper
    {
        /// <summary>
        /// Cached descriptor; it stays null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets metamodel type descriptor.
        /// </summary>
        /// <value>The metamodel type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set first, so the self-reference in the interface list gets this instance
                    // back.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticStartRoutineObjectRef));

                    _typeDescriptor.XsdName = @"IDiagnosticStartRoutineObjectRef";
                    _typeDescriptor.QualifiedName = @"DiagnosticStartRoutineRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticStartRoutine";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";


                    // Self-entry comes first, followed by the three generic reference and object
                    // bases.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStartRoutineObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Unlike the properties in the target helper, Dest has no QualifiedName.
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"Dest";
                        p.XsdName = @"DEST";
                        p.Description = @"Attribute DEST.";

                        p.TypeDescriptors.Add(IDiagnosticStartRoutineHelper.TypeDescriptor);


                        // Lower and upper bounds of 1 make Dest mandatory and single, so a
                        // reference of this type names exactly one start routine.
                        p.LowerMultiplicity = 1;

                        p.UpperMultiplicity = 1;

                        p.LifeCycleStatus = @"valid";
                    }
                }
                // Returns the cached instance on every call.
                return _typeDescriptor;
            }
        }
    }
}
