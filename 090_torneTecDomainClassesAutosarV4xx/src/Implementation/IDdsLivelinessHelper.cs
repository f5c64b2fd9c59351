/*
 * Builds and caches, on first access to TypeDescriptor, the metadata record for the IDdsLiveliness
 * interface. It realizes itself and the AUTOSAR object record. It describes two optional, untyped,
 * single-valued properties, both with the same life-cycle status as the type. Later calls return
 * the cached record without rebuilding it.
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
   /// Static helper whose only state is the cached descriptor field.
   /// </summary>
   public class IDdsLivelinessHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // A null field starts the one-time build.
            if (_typeDescriptor == null)
            {
               // Set before the self-reference below so the nested getter call returns this
               // instance and the build does not recurse.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsLiveliness));
               _typeDescriptor.XsdName = @"IDdsLiveliness";
               _typeDescriptor.QualifiedName = @"DdsLiveliness";
               _typeDescriptor.Description = @"Describes the DDS LIVELINESS QoS policy.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"candidate";

               //Description TypeDescriptor1
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

               //Description TypeDescriptor2
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Description PropertyDescriptor0
               IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // The first of two property records; the order of AddNew calls decides their order
               // in PropertyDescriptors.
               propertyDescriptor0.Name = @"LivelinessLeaseDuration";
               propertyDescriptor0.XsdName = @"LIVELINESS-LEASE-DURATION";
               propertyDescriptor0.QualifiedName = @"DdsLiveliness.livelinessLeaseDuration";
               propertyDescriptor0.Description = @"See ""LIVELINESS"" chapter of DDS. Time given in seconds. [LifeCycleStatus = CANDIDATE!!!]";
               // Optional, at most one value.
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = @"candidate";

               //Description PropertyDescriptor1
               IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               // This member's names use the "Liveness" stem, while the type and the first member
               // use "Liveliness"; lookups by name must use the spelling given here.
               propertyDescriptor1.Name = @"LivenessKind";
               propertyDescriptor1.XsdName = @"LIVENESS-KIND";
               propertyDescriptor1.QualifiedName = @"DdsLiveliness.livenessKind";
               propertyDescriptor1.Description = @"See ""LIVELINESS"" chapter of DDS. [LifeCycleStatus = CANDIDATE!!!]";
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               propertyDescriptor1.LifeCycleStatus = @"candidate";
            }

            // Returns the cached instance on every later call.
            return _typeDescriptor;
         }
      }
   }
}
