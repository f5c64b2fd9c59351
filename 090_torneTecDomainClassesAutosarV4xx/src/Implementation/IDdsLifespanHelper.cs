/*
 * Builds and caches, on first read, the metadata record for the IDdsLifespan interface. It
 * realizes itself and the AUTOSAR object record and has one optional, untyped, single-valued
 * property. The same instance is returned on later reads.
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
   /// Static helper holding only the cached descriptor.
   /// </summary>
   public class IDdsLifespanHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The build runs once, while the field is still null.
            if (_typeDescriptor == null)
            {
               // Must be assigned before the self-reference is added below; that Add re-enters
               // this getter and expects the non-null instance back.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsLifespan));
               _typeDescriptor.XsdName = @"IDdsLifespan";
               _typeDescriptor.QualifiedName = @"DdsLifespan";
               _typeDescriptor.Description = @"Describes the DDS LIFESPAN QoS policy.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"candidate";

               //Description TypeDescriptor1
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

               //Description TypeDescriptor2
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Description PropertyDescriptor0
               IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // No type record is attached, so only names, bounds and description describe this
               // member.
               propertyDescriptor0.Name = @"LifespanDuration";
               propertyDescriptor0.XsdName = @"LIFESPAN-DURATION";
               propertyDescriptor0.QualifiedName = @"DdsLifespan.lifespanDuration";
               propertyDescriptor0.Description = @"See ""LIFESPAN"" chapter of DDS. Time given in seconds. [LifeCycleStatus = CANDIDATE!!!]";
               // Optional and single-valued.
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = @"candidate";
            }

            // Returns the cached instance.
            return _typeDescriptor;
         }
      }
   }
}
