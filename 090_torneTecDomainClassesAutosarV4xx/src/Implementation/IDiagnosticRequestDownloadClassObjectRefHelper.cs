/*
 * Lazily builds the descriptor for the object-reference interface whose target is a
 * DiagnosticRequestDownloadClass. It realizes the generic reference interfaces and declares one
 * required Dest property typed by the class descriptor. IDiagnosticRequestDownloadHelper uses this
 * descriptor as the type of its class reference property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IDiagnosticRequestDownloadClassObjectRef = torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestDownloadClassObjectRef;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticRequestDownloadClassObjectRefHelper
    {
        /// <summary>
        /// Null until the first read, then shared by every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Assigned first so that the self-read below sees a non-null field.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestDownloadClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticRequestDownloadClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestDownloadClassRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticRequestDownloadClass";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Yields this same object, so the descriptor lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // Dest is the only property and names the referenced class.
                    IPropertyDescriptor descDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    descDest.Name = "Dest";
                    descDest.XsdName = "DEST";
                    descDest.Description = "Attribute DEST.";
                    // Reading this builds the class descriptor if needed; that helper does not
                    // read this one back.
                    descDest.TypeDescriptors.Add(IDiagnosticRequestDownloadClassHelper.TypeDescriptor);
                    // 1..1: every reference must carry exactly one target.
                    descDest.LowerMultiplicity = 1;
                    descDest.UpperMultiplicity = 1;
                    descDest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
