/*
 * Builds the descriptor for IDiagnosticTestResultObjectRef on first read and caches it. This is a
 * reference interface with one required Dest property, whose type is the IDiagnosticTestResult
 * descriptor. Later reads of TypeDescriptor return the cached object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticTestResultObjectRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTestResultObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticTestResultObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticTestResultRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticTestResult";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set at this point, so this self-read returns the object
                    // under construction and puts it first in its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest is given no QualifiedName; only its name, XSD name and description
                    // identify it.
                    IPropertyDescriptor destProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    destProperty.Name = "Dest";
                    destProperty.XsdName = "DEST";
                    destProperty.Description = "Attribute DEST.";
                    // Reading the target helper here builds the IDiagnosticTestResult descriptor
                    // if it does not exist yet, so fetching this reference descriptor can trigger
                    // that larger setup.
                    destProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestResultHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 mean a reference must name exactly one target.
                    destProperty.LowerMultiplicity = 1;
                    destProperty.UpperMultiplicity = 1;
                    destProperty.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
