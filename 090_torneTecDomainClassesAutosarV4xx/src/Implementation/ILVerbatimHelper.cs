/*
 * Builds the metadata descriptor for the ILVerbatim interface on first request and keeps it for
 * later requests. The descriptor holds the interface's schema and qualified names, its description
 * and life-cycle status, the interface descriptors it realizes, and one property descriptor for
 * its mixed content. The build reads the TypeDescriptor getters of several other helpers, so
 * asking for this descriptor also obtains theirs.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>
   ///Helper class for interface  ILVerbatim.
   ///</summary>
   public class ILVerbatimHelper
   {
      /// <summary>
      /// Null until TypeDescriptor is first read. After that, the same instance is returned to
      /// every caller.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if( _typeDescriptor == null)
            {
               // The field is assigned before anything is added to it. Because of that, the
               // self-reference below and any helper that reads this descriptor back during the
               // build get this instance instead of entering the null branch again.
               _typeDescriptor = new TypeDescriptor( typeof( ILVerbatim));
               _typeDescriptor.XsdName = "ILVerbatim";
               _typeDescriptor.QualifiedName = "LVerbatim";
               _typeDescriptor.Description = "MixedContentForVerbatim in one particular language. The language is denoted in the attribute l.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // This reads the same property. The field is already set, so the getter returns the
               // instance under construction, and the descriptor lists itself first among its
               // realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IWhitespaceControlledHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( ILanguageSpecificHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "MixedContentItems";
                  propertyDescriptor.XsdName = "MixedContentItems";
                  propertyDescriptor.Description = "Mixed content collection. Valid element types are:     Tt     EmphasisText     Xref     Br     StringObject";
                  // The five element types named in the description are registered here, in the
                  // same order, as the allowed types of this one property.
                  propertyDescriptor.TypeDescriptors.Add( ITtHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add( IEmphasisTextHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add( IXrefHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add( IBrHelper.TypeDescriptor);
                  propertyDescriptor.TypeDescriptors.Add( IStringObjectHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  // With a lower bound of 0 and an upper bound of int.MaxValue, the largest int,
                  // the item list may be empty and has no practical cap on its length.
                  propertyDescriptor.UpperMultiplicity = int.MaxValue;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
