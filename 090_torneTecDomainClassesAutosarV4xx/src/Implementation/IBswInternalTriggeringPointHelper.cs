/*
 * Lazily creates and caches the descriptor for IBswInternalTriggeringPoint, recording its XML and
 * qualified names, the interfaces it realizes and its SwImplPolicy property. The first read of
 * TypeDescriptor builds and stores the object, and later reads return the cached one. Other code
 * also reaches this descriptor when IBswInternalTriggeringPointObjectRefHelper builds its Dest
 * property, so the event and policy descriptors come to depend on it too.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswInternalTriggeringPointHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswInternalTriggeringPoint));
               _typeDescriptor.XsdName = "IBswInternalTriggeringPoint";
               _typeDescriptor.QualifiedName = "BswInternalTriggeringPoint";
               _typeDescriptor.Description = "Represents the activation point for one or more BswInternalTriggerOccurredEvents.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The field was set just above, so this self-read returns the object under
               // construction rather than recursing, and the type appears in its own
               // realized-interface list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalTriggeringPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "SwImplPolicy";
               propertyDescriptor.XsdName = "SW-IMPL-POLICY";
               propertyDescriptor.QualifiedName = "BswInternalTriggeringPoint.swImplPolicy";
               propertyDescriptor.Description = "This attribute, when set to value queued, specifies a queued processing of the internal trigger event.";
               // Unlike the reference properties in the neighbouring helpers, SwImplPolicy gets no
               // entry in TypeDescriptors here, and multiplicity 0..1 makes it optional and
               // single-valued.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
