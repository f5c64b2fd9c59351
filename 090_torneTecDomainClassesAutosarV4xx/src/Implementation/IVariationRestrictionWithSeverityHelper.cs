/*
 * Builds on the first read, and then keeps, the descriptor for the
 * VariationRestrictionWithSeverity interface. It sets the names and the interface flag and lists
 * four realized interfaces, this descriptor first, but adds no property entries of its own.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines constraints on the usage of variation and on the valid binding 
   /// times.
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
   public class IVariationRestrictionWithSeverityHelper
   {
      /// <summary>
      /// Holds the built descriptor; it is null only before the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Defines constraints on the usage of variation and on the valid binding 
      /// times.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               // Assigned before the realized list is filled, so the self-reference two lines on
               // reads back this same instance instead of entering the null branch again.
               _typeDescriptor = new TypeDescriptor(typeof(IVariationRestrictionWithSeverity));
               _typeDescriptor.XsdName = "IVariationRestrictionWithSeverity";
               _typeDescriptor.QualifiedName = "VariationRestrictionWithSeverity";
               _typeDescriptor.Description = "Defines constraints on the usage of variation and on the valid binding " +
                  "times.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The list holds, in order, this descriptor, the RestrictionWithSeverity and
               // AbstractVariationRestriction descriptors, and the foundation object descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariationRestrictionWithSeverityHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRestrictionWithSeverityHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractVariationRestrictionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            // Later reads return this same instance without building it again.
            return _typeDescriptor;
         }
      }
   }
}
