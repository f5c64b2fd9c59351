/*
 * Builds and caches the descriptor for IEcucNumericalParamValue on first read: five
 * realized-interface entries, counting itself, plus one Value property. Value is the only property
 * shown in these descriptors that also records a latest binding time. Its element type comes from
 * INumericalValueVariationPointHelper, whose descriptor is built the first time this one is.
 */
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type description of the IEcucNumericalParamValue.
    /// </summary>
    public class IEcucNumericalParamValueHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type description for the IEcucNumericalParamValue
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the Adds so the self-reference on the next line gets this
                    // object back rather than starting the build again.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IEcucNumericalParamValue)) {
                    XsdName = @"IEcucNumericalParamValue",
                    QualifiedName = @"EcucNumericalParamValue",
                    Description = @"Holding the value which is subject to variant handling.",
                    IsInterface = true,
                    LifeCycleStatus = @"valid"};
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucParameterValueHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucIndexableValueHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // The one property, Value, is typed by the numerical variation-point
                        // descriptor.
                        Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                        n.Name = @"Value";
                        n.XsdName = @"VALUE";
                        n.QualifiedName = @"EcucNumericalParamValue.value";
                        n.Description = @"Value which is subject to variant handling. atpVariation: [RS_ECUC_00080]";
                        ((ICollection<Foundation.ITypeDescriptor>)(n.TypeDescriptors)).Add(INumericalValueVariationPointHelper.TypeDescriptor);
                        // Bounds 0..1: Value is optional and holds at most one entry.
                        n.LowerMultiplicity = 0;
                        n.UpperMultiplicity = 1;
                        // The binding time is stored as the plain string preCompileTime.
                        n.LatestBindingTime = @"preCompileTime";
                        n.LifeCycleStatus = @"valid";
                    }
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
