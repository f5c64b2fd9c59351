/*
 * Lazily builds and caches the descriptor for the IDocumentation interface: its names,
 * description, twelve realized-interface entries and two properties. Contexts takes its element
 * type from IDocumentationContextHelper and DocumentationContent from IPredefinedChapterHelper, so
 * the first read here also builds those descriptors if they do not exist yet.
 * IDocumentationObjectRefHelper in turn uses this descriptor as the type of its Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    public class IDocumentationHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDocumentation));
                    _typeDescriptor.XsdName = "IDocumentation";
                    _typeDescriptor.QualifiedName = "Documentation";
                    _typeDescriptor.Description = "This meta-class represents the ability to handle a so called standalone documentation. Standalone means, that such a documentation is not embedded in another ARElement or identifiable object. The standalone documentation is an entity of its own which denotes its context by reference to other objects and instances.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-read returns the field assigned just above, placing this descriptor
                    // first in its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // IHasVariationPoint is added after the foundation IAutosarObject entry, so
                    // here that entry is not the last in the list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDesc;
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "Contexts";
                    propDesc.XsdName = "CONTEXTS";
                    propDesc.QualifiedName = "Documentation.context";
                    propDesc.Description = "This is the context of the particular documentation.";
                    // Each context entry is described by the IDocumentationContext descriptor,
                    // which is built at this point if nothing has read it yet.
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationContextHelper.TypeDescriptor);
                    propDesc.LowerMultiplicity = 0;
                    // Bounds 0..int.MaxValue allow a documentation to list no contexts or many.
                    propDesc.UpperMultiplicity = int.MaxValue;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "DocumentationContent";
                    propDesc.XsdName = "DOCUMENTATION-CONTENT";
                    propDesc.QualifiedName = "Documentation.documentationContent";
                    propDesc.Description = "This is the content of the documentation related to the specified contexts.";
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPredefinedChapterHelper.TypeDescriptor);
                    propDesc.LowerMultiplicity = 0;
                    // DocumentationContent, typed by the predefined-chapter descriptor, is
                    // optional and single (0..1).
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
