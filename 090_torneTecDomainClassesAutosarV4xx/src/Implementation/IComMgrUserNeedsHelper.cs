/*
 * Lazily builds and caches the descriptor for IComMgrUserNeeds, a valid metaclass for
 * communication-manager needs of one user. Its realized chain runs from itself through the
 * service-needs, identifiable and referrable descriptors to the base object descriptor. It
 * declares one optional attribute, MaxCommMode. The getter creates the descriptor only while the
 * static field is null and returns the same instance afterwards.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IComMgrUserNeedsHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor with properties for the interface IComMgrUserNeeds.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
   get
   {
      if (_typeDescriptor == null)
      {
         // Set before the realized list is filled, so the self-reference below reads back this
         // instance.
         _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IComMgrUserNeeds));
         _typeDescriptor.XsdName = "IComMgrUserNeeds";
         _typeDescriptor.QualifiedName = "ComMgrUserNeeds";
         _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Communication Manager for one \"user\".";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = "valid";
         // The descriptor lists itself first, then its service-needs and identity-related base
         // descriptors.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComMgrUserNeedsHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor aPropertyDescriptor;
         // MaxCommMode is added without any TypeDescriptors entry, unlike the reference-typed
         // properties in the grant helpers.
         aPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
         aPropertyDescriptor.Name = "MaxCommMode";
         aPropertyDescriptor.XsdName = "MAX-COMM-MODE";
         aPropertyDescriptor.QualifiedName = "ComMgrUserNeeds.maxCommMode";
         aPropertyDescriptor.Description = "Maximum communication mode requested by this ComM user.";
         // Bounds of 0..1 make the maximum communication mode optional, with at most one value.
         aPropertyDescriptor.LowerMultiplicity = 0;
         aPropertyDescriptor.UpperMultiplicity = 1;
         aPropertyDescriptor.LifeCycleStatus = "valid";
      }
      return _typeDescriptor;
   }
        }
    }
}
