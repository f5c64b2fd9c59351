/*
 * Builds and caches, on first access, the type descriptor for the conditional wrapper around an
 * extended data record reference. Its realized interfaces are itself, the base object descriptor
 * and the variation point descriptor. Its one property holds the reference and is typed by the
 * descriptor from IDiagnosticExtendedDataRecordObjectRefHelper, so reading this descriptor can in
 * turn build the reference descriptor and then the extended data record descriptor.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class IDiagnosticExtendedDataRecordRefConditionalHelper
    {
        /// <summary>
        /// Null before the first read; afterwards it is the instance every caller receives.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticExtendedDataRecordRefConditional));
                    _typeDescriptor.XsdName = "IDiagnosticExtendedDataRecordRefConditional";
                    _typeDescriptor.QualifiedName = "DiagnosticExtendedDataRecordRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry: the field is already non-null, so this read returns the instance
                    // under construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticExtendedDataRecordRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p1.Name = "DiagnosticExtendedDataRecordRef";
                    p1.XsdName = "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF";
                    p1.QualifiedName = "DiagnosticExtendedDataRecord";
                    p1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticExtendedDataRecordObjectRefHelper.TypeDescriptor);
                    // The reference is mandatory and single, with both bounds set to 1.
                    p1.LowerMultiplicity = 1;
                    p1.UpperMultiplicity = 1;
                    // Among the properties in these helpers, this is the only one with
                    // IsIdentityContributor set.
                    p1.IsIdentityContributor = true;
                    p1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
