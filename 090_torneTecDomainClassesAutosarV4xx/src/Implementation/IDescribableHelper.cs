using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools", "1.0.0.0")]
    public class IDescribableHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = (new TypeDescriptor(typeof(IDescribable)));
                    _typeDescriptor.XsdName = "IDescribable";
                    _typeDescriptor.QualifiedName = "Describable";
                    _typeDescriptor.Description = "This meta-class represents the ability to add a descriptive documentation to non identifiable elements.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "Desc";
                        px.XsdName = "DESC";
                        px.QualifiedName = "Describable.desc";
                        px.Description = "This represents a general but brief (one paragraph) description what the object in question is about. It is only one paragraph! Desc is intended to be collected into overview tables. This property helps a human reader to identify the object in question. More elaborate documentation, (in particular how the object is built or used) should go to \"introduction\".";
                        px.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "Category";
                        px.XsdName = "CATEGORY";
                        px.QualifiedName = "Describable.category";
                        px.Description = "The category is a keyword that specializes the semantics of the Describable. It affects the expected existence of attributes and the applicability of constraints.";
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "Introduction";
                        px.XsdName = "INTRODUCTION";
                        px.QualifiedName = "Describable.introduction";
                        px.Description = "This represents more information about how the object in question is built or is used. Therefore it is a DocumentationBlock.";
                        px.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationBlockHelper.TypeDescriptor);
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "AdminData";
                        px.XsdName = "ADMIN-DATA";
                        px.QualifiedName = "Describable.adminData";
                        px.Description = "This represents the administrative data for the describable object.";
                        px.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdminDataHelper.TypeDescriptor);
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.IsSplitable = true;
                        px.Splitkey = "adminData";
                        px.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
