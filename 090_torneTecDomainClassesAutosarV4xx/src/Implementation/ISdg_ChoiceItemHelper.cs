using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class to provide type descriptor information related to the interface ISdg_ChoiceItem.
   /// </summary>
   public class ISdg_ChoiceItemHelper
   { 
      /// <summary>
      /// Type descriptor for the interface ISdg_ChoiceItem.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Type descriptor for the interface ISdg_ChoiceItem.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         // Lazily builds the descriptor for the choice item interface of an Sdg.
         get
         {
            // Runs once while the field is null. This type declares no properties.
            if (_typeDescriptor == null)
            {
               // The field is set first so the self-reference below gets this instance.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISdg_ChoiceItem));

               _typeDescriptor.XsdName = "ISdg_ChoiceItem";

               // Unlike the other helpers, the qualified name keeps the "I" prefix and matches the
               // XSD name exactly.
               _typeDescriptor.QualifiedName = "ISdg_ChoiceItem";
               // The description lists the valid element types separated by runs of spaces. That
               // text is kept as it is.
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ReferrableSdxObjectRef     ReferrableRefConditional     Sd     Sdg     Sdf";

               _typeDescriptor.IsInterface = true;

               _typeDescriptor.LifeCycleStatus = "valid";

               // The type lists itself and the base object interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }

            return _typeDescriptor;
         }
      }
   } // ISdg_ChoiceItemHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
