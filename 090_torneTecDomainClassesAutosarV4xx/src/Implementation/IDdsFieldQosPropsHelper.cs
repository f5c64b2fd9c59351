/*
 * Builds and caches the metadata record for the IDdsFieldQosProps interface on first access to
 * TypeDescriptor. It realizes itself, the general DDS QoS record and the AUTOSAR object record. It
 * carries one optional property that refers to a field deployment through the field-deployment
 * reference record.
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
   /// Static helper whose only state is the cached descriptor.
   /// </summary>
   public class IDdsFieldQosPropsHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Null means not yet built; the block runs once.
            if (_typeDescriptor == null)
            {
               // Set before the self-reference below, so the getter's nested call returns this
               // same object.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsFieldQosProps));
               _typeDescriptor.XsdName = @"IDdsFieldQosProps";
               _typeDescriptor.QualifiedName = @"DdsFieldQosProps";
               _typeDescriptor.Description = @"Configuration properties of the Field interaction when using DDS as the underlying network binding.";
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
               // QualifiedName drops the "Ref" suffix: "DdsFieldQosProps" + "." + "field".
               propertyDescriptor0.Name = @"FieldRef";
               propertyDescriptor0.XsdName = @"FIELD-REF";
               propertyDescriptor0.QualifiedName = @"DdsFieldQosProps.field";
               propertyDescriptor0.Description = @"Reference to the field.";
               // Typed by the reference helper's record, which is built on first use if needed.
               propertyDescriptor0.TypeDescriptors.Add(IServiceFieldDeploymentObjectRefHelper.TypeDescriptor);
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = @"valid";
            }

            // Returns the cached instance on later calls.
            return _typeDescriptor;
         }
      }
   }
}
