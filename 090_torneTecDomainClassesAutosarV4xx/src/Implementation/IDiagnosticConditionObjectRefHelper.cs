/*
 * Lazily builds and caches the descriptor for IDiagnosticConditionObjectRef, a reference type. Its
 * single required property, Dest, may point to a clear, enable or storage condition. Unlike the
 * element descriptors, its realized interfaces are only itself and the object-ref, ref and object
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IDiagnosticConditionObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first read only. Later reads return the cached instance.
                if ((_typeDescriptor == null))
                {
                    // Assigned before filling, so the self-read below returns this object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticConditionObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticConditionObjectRef";
                    // QualifiedName DiagnosticConditionRef differs from the XSD name by more than
                    // the leading I, because the Object part is also absent.
                    _typeDescriptor.QualifiedName = "DiagnosticConditionRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticClearCondition     DiagnosticEnableCondition     DiagnosticStorageCondition";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Filled in place after AddNew. Dest gets no QualifiedName, unlike the other
                    // properties in this document.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = "Dest";
                    dest.XsdName = "DEST";
                    dest.Description = "Attribute DEST.";
                    // There are three allowed target descriptors, and a Dest value may be of any
                    // one of them.
                    dest.TypeDescriptors.Add(IDiagnosticClearConditionHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IDiagnosticEnableConditionHelper.TypeDescriptor);
                    dest.TypeDescriptors.Add(IDiagnosticStorageConditionHelper.TypeDescriptor);
                    // Multiplicity 1..1: Dest is required and single. It is the only property in
                    // this document with a lower bound of 1.
                    dest.LowerMultiplicity = new System.Nullable<int>(1);
                    dest.UpperMultiplicity = new System.Nullable<int>(1);
                    dest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
