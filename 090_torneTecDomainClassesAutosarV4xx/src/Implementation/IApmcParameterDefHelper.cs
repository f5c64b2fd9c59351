/*
 * Builds, on first request, a single shared type descriptor for the IApmcParameterDef interface
 * and caches it in a static field. The descriptor holds the schema name, the qualified name, a
 * description, the interface flag, the life-cycle status and an ordered list of realized interface
 * descriptors. Filling that list reads the TypeDescriptor of several other helper classes, which
 * builds each of them the first time it is read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics.CodeAnalysis;
    
    
    public class IApmcParameterDefHelper
    {
        
        /// <summary>
        /// Null until TypeDescriptor is first read; after that it holds the cached descriptor, and
        /// nothing in this class resets it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any other step runs, so a read of
                    // TypeDescriptor during the steps below returns this instance instead of
                    // building a second one.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IApmcParameterDef));
                    _typeDescriptor.XsdName = "IApmcParameterDef";
                    // The qualified name is the schema name without its leading I:
                    // "IApmcParameterDef" becomes "ApmcParameterDef".
                    _typeDescriptor.QualifiedName = "ApmcParameterDef";
                    _typeDescriptor.Description = @"This meta-class represents a parameter on the ""definition"" side of the adaptive platform. The concrete nature of the parameter is clarified by a subclass.";
                    _typeDescriptor.IsInterface = new bool?(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The field is already set, so this getter returns the instance being built,
                    // and the descriptor lists itself first among the interfaces it realizes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
