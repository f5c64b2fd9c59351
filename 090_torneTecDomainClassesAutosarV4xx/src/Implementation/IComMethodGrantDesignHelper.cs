/*
 * Builds, on first request, the metadata descriptor for the IComMethodGrantDesign interface and
 * caches it for later calls. The descriptor records the interface's XSD name, qualified name,
 * description and candidate life-cycle status, plus the interface descriptors it realizes. It
 * declares one optional property, MethodIref. The getter fills the static field only while it is
 * null, and every later read returns that same object. IComMethodGrantDesignObjectRefHelper uses
 * this descriptor as the target type of its Dest property.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IComMethodGrantDesignHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read. After that it holds the one shared
        /// descriptor, because no shown code assigns it again.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor with properties for the interface IComMethodGrantDesign.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
   // Lazy construction: the whole block below runs only when the field is still null.
   get
   {
      if (_typeDescriptor == null)
      {
         // The field is assigned before the realized interfaces are added. This order matters:
         // when the self-reference below reads TypeDescriptor, it finds the field set and gets
         // back this partly built object instead of starting construction again.
         _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IComMethodGrantDesign));
         _typeDescriptor.XsdName = "IComMethodGrantDesign";
         _typeDescriptor.QualifiedName = "ComMethodGrantDesign";
         _typeDescriptor.Description = "This meta-class represents the ability to define a Grant for a ServiceInterface.method.";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = "candidate";
         // The realized list starts with this descriptor itself. The other helper descriptors
         // follow in the order written here.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMethodGrantDesignHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComGrantDesignHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGrantDesignHelper.TypeDescriptor);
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
         // This is the only property declared for this interface.
         aPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
         aPropertyDescriptor.Name = "MethodIref";
         aPropertyDescriptor.XsdName = "METHOD-IREF";
         aPropertyDescriptor.QualifiedName = "ComMethodGrantDesign.method";
         aPropertyDescriptor.Description = "This reference identifies the corresponding method. [LifeCycleStatus = CANDIDATE!!!]";
         // The allowed value type of MethodIref comes from the required-method instance-reference
         // helper's descriptor.
         aPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRequiredMethodInExecutableInstanceRefHelper.TypeDescriptor);
         // A lower bound of 0 and an upper bound of 1 make the property optional and
         // single-valued.
         aPropertyDescriptor.LowerMultiplicity = 0;
         aPropertyDescriptor.UpperMultiplicity = 1;
         aPropertyDescriptor.LifeCycleStatus = "candidate";
      }
      return _typeDescriptor;
   }
        }
    }
}
