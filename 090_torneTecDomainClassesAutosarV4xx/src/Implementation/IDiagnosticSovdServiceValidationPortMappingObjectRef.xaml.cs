/*
 * Lazily builds the shared type descriptor for the reference type that points at a
 * DiagnosticSovdServiceValidationPortMapping. It realizes its own descriptor plus three generic
 * reference and object descriptors. It declares one mandatory DEST property whose allowed type is
 * the port mapping descriptor. Reading this descriptor for the first time therefore also reads
 * IDiagnosticSovdServiceValidationPortMappingHelper.TypeDescriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using CM = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for IDiagnosticSovdServiceValidationPortMappingObjectRef
    /// </summary>
    public class IDiagnosticSovdServiceValidationPortMappingObjectRefHelper
    {
        /// <summary>
        /// Creats and returns the Type Descriptor for IDiagnosticSovdServiceValidationPortMappingObjectRef
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the self-reference read below, so that read returns
                    // this object rather than starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdServiceValidationPortMappingObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticSovdServiceValidationPortMappingObjectRef";
                    // The QualifiedName ends in "Ref", while the XsdName keeps the interface's
                    // "ObjectRef" ending.
                    _typeDescriptor.QualifiedName = "DiagnosticSovdServiceValidationPortMappingRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticSovdServiceValidationPortMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


                    // The descriptor is listed as its own first realized entry, followed by the
                    // three reference and object descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor DestPropertyDescriptor;
                    DestPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    DestPropertyDescriptor.Name = "Dest";
                    DestPropertyDescriptor.XsdName = "DEST";
                    DestPropertyDescriptor.Description = "Attribute DEST.";
                    // DEST's target type is the port mapping descriptor, so each reference of this
                    // kind names a DiagnosticSovdServiceValidationPortMapping.
                    DestPropertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingHelper.TypeDescriptor);
                    // Bounds of 1..1 make DEST required and single-valued: a reference must name
                    // exactly one target.
                    DestPropertyDescriptor.LowerMultiplicity = 1;
                    DestPropertyDescriptor.UpperMultiplicity = 1;
                    DestPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
