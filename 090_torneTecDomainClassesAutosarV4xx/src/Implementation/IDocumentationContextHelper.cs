/*
 * Builds on first access, and then caches, the descriptor for IDocumentationContext, recording its
 * names, a description, five realized-interface entries and two optional reference properties.
 * Property types come from IAnyInstanceRefHelper and IIdentifiableObjectRefHelper. Their
 * descriptors are read, and built if need be, when this one is first constructed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    public class IDocumentationContextHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDocumentationContext));
                    _typeDescriptor.XsdName = "IDocumentationContext";
                    _typeDescriptor.QualifiedName = "DocumentationContext";
                    // The description holds HTML-escaped angle brackets as literal text, and the
                    // getter stores the string unchanged.
                    _typeDescriptor.Description = "This class represents the ability to denote a context of a so called standalone documentation. Note that this is an &lt;&lt;atpMixed&gt;&gt;. The contents needs to be considered as ordered.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field was set above, this self-read returns the object under
                    // construction rather than building again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDesc;
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "FeatureIref";
                    propDesc.XsdName = "FEATURE-IREF";
                    propDesc.QualifiedName = "DocumentationContext.feature";
                    propDesc.Description = "This refers to a particular feature (instance in the M0 model) to which is the context of the documentation. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // FeatureIref is typed by the any-instance-ref descriptor and is optional and
                    // single (0..1).
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAnyInstanceRefHelper.TypeDescriptor);
                    propDesc.LowerMultiplicity = 0;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "IdentifiableRef";
                    propDesc.XsdName = "IDENTIFIABLE-REF";
                    propDesc.QualifiedName = "DocumentationContext.identifiable";
                    propDesc.Description = "This is an identifiable object which is part of the context of the documentation.";
                    // IdentifiableRef uses the identifiable-object reference descriptor with the
                    // same 0..1 bounds, so in this metadata a context may carry a feature, an
                    // identifiable, both or neither.
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableObjectRefHelper.TypeDescriptor);
                    propDesc.LowerMultiplicity = 0;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
