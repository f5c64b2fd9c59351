using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools", "1.0.0.0")]
    public class IDependencyOnArtifactObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = (new TypeDescriptor(typeof(IDependencyOnArtifactObjectRef)));
                    _typeDescriptor.XsdName = "IDependencyOnArtifactObjectRef";
                    _typeDescriptor.QualifiedName = "DependencyOnArtifactRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DependencyOnArtifact";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDependencyOnArtifactObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "Dest";
                        px.XsdName = "DEST";
                        px.Description = "Attribute DEST.";
                        px.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDependencyOnArtifactHelper.TypeDescriptor);
                        px.LowerMultiplicity = 1;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
