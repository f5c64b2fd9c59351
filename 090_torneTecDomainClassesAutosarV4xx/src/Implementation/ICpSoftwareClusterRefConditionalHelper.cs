/*
 * Lazily builds and caches the descriptor for the conditional wrapper around a CP Software Cluster
 * reference, created because of an atpVariation stereotype. It realizes the variation point
 * interface and holds exactly one reference property typed by ICpSoftwareClusterObjectRefHelper's
 * descriptor, so the first read here also builds that descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICpSoftwareClusterRefConditionalHelper
    {
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Early assignment lets the self-reference two lines below return this same
                    // object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ICpSoftwareClusterRefConditional));
                    _typeDescriptor.XsdName = "ICpSoftwareClusterRefConditional";
                    _typeDescriptor.QualifiedName = "CpSoftwareClusterRefConditional";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor Prop;
                    Prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    Prop.Name = "CpSoftwareClusterRef";
                    Prop.XsdName = "CP-SOFTWARE-CLUSTER-REF";
                    Prop.QualifiedName = "CpSoftwareCluster";
                    // The property holds the reference object, not the cluster itself, and sets no
                    // Description.
                    Prop.TypeDescriptors.Add(ICpSoftwareClusterObjectRefHelper.TypeDescriptor);
                    Prop.LowerMultiplicity = 1;
                    Prop.UpperMultiplicity = 1;
                    // The only property in these helpers flagged as an identity contributor; it is
                    // also required, with multiplicity 1 to 1.
                    Prop.IsIdentityContributor = true;
                    Prop.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
