/*
 * Builds and caches the descriptor for IEcucModuleDefObjectRef, the reference type whose single
 * Dest property may only point at a module definition. It forms a cycle with IEcucModuleDefHelper:
 * each descriptor names the other, and the cycle ends because each field is assigned before its
 * contents are added.
 */
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type description of the IEcucModuleDefObjectRef.
    /// </summary>
    public class IEcucModuleDefObjectRefHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type description for the IEcucModuleDefObjectRef
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first, so the self-reference on the next line and the read back
                    // from IEcucModuleDefHelper both receive this object instead of starting
                    // another build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IEcucModuleDefObjectRef)) {
                    XsdName = @"IEcucModuleDefObjectRef",
                    QualifiedName = @"EcucModuleDefRef",
                    Description = @"Interface for object reference. Valid target types are:     EcucModuleDef",
                    IsInterface = true,
                    LifeCycleStatus = @"valid"};
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IRefHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                        n.Name = @"Dest";
                        n.XsdName = @"DEST";
                        n.Description = @"Attribute DEST.";
                        ((ICollection<Foundation.ITypeDescriptor>)(n.TypeDescriptors)).Add(IEcucModuleDefHelper.TypeDescriptor);
                        // Bounds 1..1 make Dest mandatory and single-valued; its only allowed type
                        // is the module definition descriptor, which may still be under
                        // construction when this line runs.
                        n.LowerMultiplicity = 1;
                        n.UpperMultiplicity = 1;
                        n.LifeCycleStatus = @"valid";
                    }
                }
                // Returns the same cached object on every read once it is built.
                return _typeDescriptor;
            }
        }
    }
}
