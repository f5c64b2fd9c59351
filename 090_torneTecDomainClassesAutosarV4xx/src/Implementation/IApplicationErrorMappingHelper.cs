/*
 * Builds the metadata for the IApplicationErrorMapping interface, which realizes only itself and
 * the base object interface. It has one required reference to a system signal. The descriptor is
 * created on the first read of TypeDescriptor and cached in a static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IApplicationErrorMappingHelper
   {

      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned first so that the self-referencing read on the next Add returns this
               // object instead of recursing.
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (IApplicationErrorMapping));
               _typeDescriptor.XsdName = "IApplicationErrorMapping";
               _typeDescriptor.QualifiedName = "ApplicationErrorMapping";
               _typeDescriptor.Description = "In client server communication, the server may return any value within the application error range. The ApplicationError is mapped to the responseGroup.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IApplicationErrorMappingHelper.TypeDescriptor);
               // Only two interfaces are realized, far fewer than in identifiable elements such as
               // IApplicationError.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor prop;

               prop = _typeDescriptor.PropertyDescriptors.AddNew();
               prop.Name = "SystemSignalRef";
               prop.XsdName = "SYSTEM-SIGNAL-REF";
               prop.QualifiedName = "ApplicationErrorMapping.systemSignal";
               prop.Description = "Reference to the SystemSignal with the ApplicationError.";
               // Links the property to the system-signal reference descriptor; reading it may
               // build that descriptor the first time.
               prop.TypeDescriptors.Add(Implementation.ISystemSignalObjectRefHelper.TypeDescriptor);
               // Both bounds are 1, so every mapping must name exactly one system signal.
               prop.LowerMultiplicity = 1;
               prop.UpperMultiplicity = 1;
               prop.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
