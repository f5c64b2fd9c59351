/*
 * Lazily builds and caches the descriptor for the IDiagnosticCondition interface type. It sets
 * names, description and status, and one optional property, InitValue. Its realized-interface list
 * has the same eleven entries, in the same order, as the condition-group descriptor, except that
 * the first entry is itself. After the first read, the same instance is returned and no further
 * properties are appended.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IDiagnosticConditionHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // First read builds the descriptor. Later reads return the cached one.
                if ((_typeDescriptor == null))
                {
                    // Set before the members are filled, so the self-read below does not restart
                    // the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticCondition));
                    _typeDescriptor.XsdName = "IDiagnosticCondition";
                    _typeDescriptor.QualifiedName = "DiagnosticCondition";
                    _typeDescriptor.Description = "Abstract element for StorageConditions and EnableConditions.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists itself as the first realized interface through the already-set field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptor is filled in place after AddNew, and nothing else
                    // adds it to the type.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor initValue = _typeDescriptor.PropertyDescriptors.AddNew();
                    initValue.Name = "InitValue";
                    // XsdName uses the upper-case hyphenated form, INIT-VALUE. QualifiedName joins
                    // the type name and the lower-camel member: DiagnosticCondition.initValue.
                    initValue.XsdName = "INIT-VALUE";
                    initValue.QualifiedName = "DiagnosticCondition.initValue";
                    initValue.Description = "Defines the initial status for enable or disable of acceptance/storage of event reports of a diagnostic event. The value is the initialization after power up (before this condition is reported the first time). true: acceptance/storage of a diagnostic event enabled false: acceptance/storage of a diagnostic event disabled";
                    // Multiplicity 0..1: InitValue may be left out or given once. No type
                    // descriptor is attached to it here.
                    initValue.LowerMultiplicity = new System.Nullable<int>(0);
                    initValue.UpperMultiplicity = new System.Nullable<int>(1);
                    initValue.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
