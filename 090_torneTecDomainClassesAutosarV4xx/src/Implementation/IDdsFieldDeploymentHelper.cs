/*
 * Builds and caches the metadata record for the IDdsFieldDeployment interface on first access. It
 * lists itself and seven other helper records as realized interfaces, in the same order as the
 * event-deployment record. It has a single optional property, Notifier, whose type is the
 * IDdsEventDeployment record. Asking for this record can therefore also build the event-deployment
 * record and every record that one pulls in.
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
   /// Static helper; the private field is its only state.
   /// </summary>
   public class IDdsFieldDeploymentHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The build runs only while the field is null, i.e. on the first call.
            if (_typeDescriptor == null)
            {
               // The field must be set before the self-reference is added below, because that Add
               // re-enters this getter and relies on getting the non-null, partly built instance
               // back.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsFieldDeployment));
               _typeDescriptor.XsdName = @"IDdsFieldDeployment";
               _typeDescriptor.QualifiedName = @"DdsFieldDeployment";
               _typeDescriptor.Description = @"DDS configuration settings for a Field.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Description TypeDescriptor1
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

               //Description TypeDescriptor2
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceFieldDeploymentHelper.TypeDescriptor);

               //Description TypeDescriptor3
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

               //Description TypeDescriptor4
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

               //Description TypeDescriptor5
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

               //Description TypeDescriptor6
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

               //Description TypeDescriptor7
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Description TypeDescriptor8
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               //Description PropertyDescriptor0
               IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // The member is an aggregation: the notifier's settings are themselves described by
               // an event deployment record.
               propertyDescriptor0.Name = @"Notifier";
               propertyDescriptor0.XsdName = @"NOTIFIER";
               propertyDescriptor0.QualifiedName = @"DdsFieldDeployment.notifier";
               propertyDescriptor0.Description = @"This aggregation represents the settings of the notifier. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
               // Links to IDdsEventDeploymentHelper.TypeDescriptor, which constructs that record
               // on first use if it has not been built.
               propertyDescriptor0.TypeDescriptors.Add(IDdsEventDeploymentHelper.TypeDescriptor);
               propertyDescriptor0.LowerMultiplicity = 0;
               // At most one notifier; zero is allowed.
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = @"valid";
            }

            // Returns the cached instance; later calls skip the build.
            return _typeDescriptor;
         }
      }
   }
}
