namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region TypeDescriptor 'IDiagnosticSovdProximityChallengePortMappingHelper'

    /// <summary>
    /// Generated class that provides helper methods for the element with the generated wrapper interface <see cref="IDiagnosticSovdProximityChallengePortMapping"/>.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.CodeDom.Compiler.GeneratedCode("Skeleton_Implementation_TypeDescriptorHelper.tmpl", "1.0")]
    public class IDiagnosticSovdProximityChallengePortMappingHelper
    {
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Provides type information (attributes and properties) for instances of type <see cref="IDiagnosticSovdProximityChallengePortMapping"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdProximityChallengePortMapping));
                    _typeDescriptor.XsdName = "IDiagnosticSovdProximityChallengePortMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdProximityChallengePortMapping";
                    _typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that handles the SOVD proximity challenge.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdProximityChallengePortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    var refPPortPrototypeInExecutableIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    refPPortPrototypeInExecutableIref.Name = "PPortPrototypeInExecutableIref";
                    refPPortPrototypeInExecutableIref.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    refPPortPrototypeInExecutableIref.QualifiedName = "DiagnosticSovdProximityChallengePortMapping.pPortPrototypeInExecutable";
                    refPPortPrototypeInExecutableIref.Description = "This aggregation allows for the usage of the DiagnosticSovdProximityChallengePortMapping on the AUTOSAR adaptive platform. [LifeCycleStatus = CANDIDATE!!!]";
                    refPPortPrototypeInExecutableIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    refPPortPrototypeInExecutableIref.LowerMultiplicity = 0;
                    refPPortPrototypeInExecutableIref.UpperMultiplicity = 1;
                    refPPortPrototypeInExecutableIref.LifeCycleStatus = "candidate";
                    var refProcessRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    refProcessRef.Name = "ProcessRef";
                    refProcessRef.XsdName = "PROCESS-REF";
                    refProcessRef.QualifiedName = "DiagnosticSovdProximityChallengePortMapping.process";
                    refProcessRef.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable. [LifeCycleStatus = CANDIDATE!!!]";
                    refProcessRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessDesignObjectRefHelper.TypeDescriptor);
                    refProcessRef.LowerMultiplicity = 0;
                    refProcessRef.UpperMultiplicity = 1;
                    refProcessRef.IsSplitable = true;
                    refProcessRef.Splitkey = "process";
                    refProcessRef.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }

    #endregion
}
