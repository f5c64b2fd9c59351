using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools", "1.0.0.0")]
    public class IDependencyOnArtifactHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = (new TypeDescriptor(typeof(IDependencyOnArtifact)));
                    _typeDescriptor.XsdName = "IDependencyOnArtifact";
                    _typeDescriptor.QualifiedName = "DependencyOnArtifact";
                    _typeDescriptor.Description = "Dependency on the existence of another artifact, e.g. a library.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDependencyOnArtifactHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "ArtifactDescriptor";
                        px.XsdName = "ARTIFACT-DESCRIPTOR";
                        px.QualifiedName = "DependencyOnArtifact.artifactDescriptor";
                        px.Description = "The specified artifact needs to exist.";
                        px.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarEngineeringObjectHelper.TypeDescriptor);
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "Usages";
                        px.XsdName = "USAGES";
                        px.QualifiedName = "DependencyOnArtifact.usage";
                        px.Description = "Specification for which process step(s) this dependency is required.";
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = int.MaxValue;
                        px.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
