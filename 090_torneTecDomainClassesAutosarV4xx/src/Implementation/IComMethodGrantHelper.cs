/*
 * Lazily builds and caches the descriptor for the IComMethodGrant interface, which is a candidate
 * metaclass. Its realized list is the longest in this group and includes the uploadable deployment
 * and package element descriptors. It declares two optional single-valued reference properties.
 * DesignRef points to the grant design through IComMethodGrantDesignObjectRefHelper's descriptor,
 * which in turn points to IComMethodGrantDesignHelper's. ServiceDeploymentRef uses the
 * service-method deployment reference descriptor.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IComMethodGrantHelper
    {
        /// <summary>
        /// Null until first read, then the single cached descriptor that every later call returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor with properties for the interface IComMethodGrant.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
   get
   {
      if (_typeDescriptor == null)
      {
         // Assigned first so that the self-reference on the realized list below returns this
         // object rather than building a second one.
         _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IComMethodGrant));
         _typeDescriptor.XsdName = "IComMethodGrant";
         _typeDescriptor.QualifiedName = "ComMethodGrant";
         _typeDescriptor.Description = "This meta-class represents the ability to grant access to a ServiceInterface.method.";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = "candidate";
         // The list starts with this descriptor and continues with the grant, deployment and
         // packageable element descriptors in the order written.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMethodGrantHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComGrantHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGrantHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor aPropertyDescriptor;
         // The first of two property entries. The entries are added in this order, so DesignRef is
         // created before ServiceDeploymentRef.
         aPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
         aPropertyDescriptor.Name = "DesignRef";
         aPropertyDescriptor.XsdName = "DESIGN-REF";
         aPropertyDescriptor.QualifiedName = "ComMethodGrant.design";
         aPropertyDescriptor.Description = "This reference identifies the ComMethodGrantDesign that the enclosing ComMethodGrant was created from. [LifeCycleStatus = CANDIDATE!!!]";
         // Typed by the object-reference descriptor, not by IComMethodGrantDesignHelper's
         // descriptor directly, so the property is declared as a reference to a grant design.
         aPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMethodGrantDesignObjectRefHelper.TypeDescriptor);
         // Bounds of 0..1: a grant may name at most one design, or none.
         aPropertyDescriptor.LowerMultiplicity = 0;
         aPropertyDescriptor.UpperMultiplicity = 1;
         aPropertyDescriptor.LifeCycleStatus = "candidate";
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor bPropertyDescriptor;
         // A separate local holds the second entry, so setting its values cannot overwrite the
         // first entry's fields.
         bPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
         bPropertyDescriptor.Name = "ServiceDeploymentRef";
         bPropertyDescriptor.XsdName = "SERVICE-DEPLOYMENT-REF";
         bPropertyDescriptor.QualifiedName = "ComMethodGrant.serviceDeployment";
         bPropertyDescriptor.Description = "This reference identifies the applicable deployment within the context of an AdaptivePlatformServiceInstance for which the grant applies. [LifeCycleStatus = CANDIDATE!!!]";
         // Typed by the service-method deployment object-reference descriptor, again a reference
         // rather than the deployment type itself.
         bPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceMethodDeploymentObjectRefHelper.TypeDescriptor);
         // Also 0..1 and also candidate, matching DesignRef.
         bPropertyDescriptor.LowerMultiplicity = 0;
         bPropertyDescriptor.UpperMultiplicity = 1;
         bPropertyDescriptor.LifeCycleStatus = "candidate";
      }
      return _typeDescriptor;
   }
        }
    }
}
