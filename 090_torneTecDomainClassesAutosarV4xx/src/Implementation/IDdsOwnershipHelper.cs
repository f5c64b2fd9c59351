/*
 * Builds and caches, on first read, the metadata record for the IDdsOwnership interface. It
 * realizes itself and the AUTOSAR object record and has a single optional, untyped property. The
 * record is reused after it has been built.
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
   /// Static helper; the cached field is its only state.
   /// </summary>
   public class IDdsOwnershipHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Builds only while nothing is cached.
            if (_typeDescriptor == null)
            {
               // Assigned before the self-reference below, so re-entering this getter returns this
               // same instance instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsOwnership));
               _typeDescriptor.XsdName = @"IDdsOwnership";
               _typeDescriptor.QualifiedName = @"DdsOwnership";
               _typeDescriptor.Description = @"Describes the DDS OWNERSHIP QoS policy.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"candidate";

               //Description TypeDescriptor1
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

               //Description TypeDescriptor2
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Description PropertyDescriptor0
               IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // Sole member of this record; QualifiedName is "DdsOwnership" + "." +
               // "ownershipKind".
               propertyDescriptor0.Name = @"OwnershipKind";
               propertyDescriptor0.XsdName = @"OWNERSHIP-KIND";
               propertyDescriptor0.QualifiedName = @"DdsOwnership.ownershipKind";
               propertyDescriptor0.Description = @"See ""OWNERSHIP"" chapter of DDS. [LifeCycleStatus = CANDIDATE!!!]";
               // Zero or one value allowed.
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
