/*
 * Lazily builds and caches the descriptor for IDiagnosticDebounceAlgorithmPropsObjectRef, a
 * reference interface with a single required Dest property that points at the
 * IDiagnosticDebounceAlgorithmProps descriptor. It has the same shape as the data-transfer-class
 * reference helper and differs only in names and target type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDebounceAlgorithmPropsObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the self-add and helper reads, so a re-entrant call returns this
                    // object rather than building a second one.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDebounceAlgorithmPropsObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticDebounceAlgorithmPropsObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticDebounceAlgorithmPropsRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticDebounceAlgorithmProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the field assigned above, not a new build, so the list starts with
                    // this descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // On first read, this builds the full props descriptor, including its
                    // algorithm and behavior helpers, if nothing has done so yet.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDebounceAlgorithmPropsHelper.TypeDescriptor);
                    // Multiplicity 1..1 describes Dest as exactly one target.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
