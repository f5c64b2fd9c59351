/*
 * Builds, once, the shared descriptor for the reference type whose only valid target is
 * DiagnosticStorageConditionGroup. It realizes itself and the generic object-ref, ref and object
 * bases. Its single mandatory Dest property takes its type from
 * IDiagnosticStorageConditionGroupHelper, which links the reference to the group's descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:     DiagnosticStorageConditionGroup
    /// </summary>
    public class IDiagnosticStorageConditionGroupObjectRefHelper
    {
        /// <summary>
        /// Holds the cached descriptor; it stays null until the getter's first run.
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
                    // Assigned first, so the self-reference in the interface list resolves to this
                    // instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticStorageConditionGroupObjectRef));

                    _typeDescriptor.XsdName = @"IDiagnosticStorageConditionGroupObjectRef";
                    _typeDescriptor.QualifiedName = @"DiagnosticStorageConditionGroupRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticStorageConditionGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";


                    // The list begins with the type itself, followed by the three reference and
                    // object bases in the order written.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStorageConditionGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Dest has no QualifiedName, like the Dest property of the start-routine
                        // reference.
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"Dest";
                        p.XsdName = @"DEST";
                        p.Description = @"Attribute DEST.";

                        // Reading the group helper here builds that descriptor if it does not
                        // exist yet.
                        p.TypeDescriptors.Add(IDiagnosticStorageConditionGroupHelper.TypeDescriptor);


                        // Lower and upper bounds of 1 require exactly one target group per
                        // reference.
                        p.LowerMultiplicity = 1;

                        p.UpperMultiplicity = 1;

                        p.LifeCycleStatus = @"valid";
                    }
                }
                // Every call after the first returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
