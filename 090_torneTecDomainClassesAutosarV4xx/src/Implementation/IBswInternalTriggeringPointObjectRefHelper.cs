/*
 * Lazily builds and caches the descriptor for the reference interface
 * IBswInternalTriggeringPointObjectRef, whose one property, Dest, names the triggering-point
 * descriptor as its target. The event, policy and ref-conditional helpers all use this descriptor
 * for their triggering-point reference properties, so its first read can come from any of them.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswInternalTriggeringPointObjectRefHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswInternalTriggeringPointObjectRef));
               _typeDescriptor.XsdName = "IBswInternalTriggeringPointObjectRef";
               _typeDescriptor.QualifiedName = "BswInternalTriggeringPointRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswInternalTriggeringPoint";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Re-entering the getter here returns the descriptor already stored above, so it
               // lists itself among its realized interfaces without recursing.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalTriggeringPointObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "Dest";
               propertyDescriptor.XsdName = "DEST";
               propertyDescriptor.Description = "Attribute DEST.";
               // Reading this starts IBswInternalTriggeringPointHelper's own lazy build if that
               // has not happened yet.
               propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswInternalTriggeringPointHelper.TypeDescriptor);
               // Multiplicity 1..1 means a reference must carry exactly one destination.
               propertyDescriptor.LowerMultiplicity = 1;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
