/*
 * Builds and caches the metadata record for the IDdsEventQosProps interface on the first read of
 * TypeDescriptor. The record realizes itself, the general DDS QoS record from IDdsQosPropsHelper
 * and the AUTOSAR object record. It holds one optional reference property whose type is the
 * service-event-deployment reference record.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Static helper holding only the lazily built descriptor.
   /// </summary>
   public class IDdsEventQosPropsHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Null means not built yet; the block below runs on the first call only.
            if (_typeDescriptor == null)
            {
               // Assigned before the self-reference is added, so the nested getter call returns
               // this instance rather than recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsEventQosProps));
               _typeDescriptor.XsdName = @"IDdsEventQosProps";
               _typeDescriptor.QualifiedName = @"DdsEventQosProps";
               _typeDescriptor.Description = @"Configuration properties of the Event using DDS as the underlying network binding.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Description TypeDescriptor1
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

               //Description TypeDescriptor2
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor);

               //Description TypeDescriptor3
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Description PropertyDescriptor0
               IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor0.Name = @"EventRef";
               propertyDescriptor0.XsdName = @"EVENT-REF";
               propertyDescriptor0.QualifiedName = @"DdsEventQosProps.event";
               propertyDescriptor0.Description = @"Reference to an event that is provided.";
               // The property's type is taken from the reference helper's record, not from the
               // event deployment record itself.
               propertyDescriptor0.TypeDescriptors.Add(IServiceEventDeploymentObjectRefHelper.TypeDescriptor);
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = @"valid";
            }

            // Returns the same cached instance on every later call.
            return _typeDescriptor;
         }
      }
   }
}
