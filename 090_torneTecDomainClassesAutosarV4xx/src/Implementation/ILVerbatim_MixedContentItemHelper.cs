/*
 * Builds and caches the descriptor for the choice-item interface ILVerbatim_MixedContentItem on
 * first request. It marks the type as an interface that realizes itself and the base object
 * interface. It adds no property descriptors, and the valid element types appear only in the
 * description text.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>
   ///Helper class for interface  ILVerbatim_MixedContentItem.
   ///</summary>
   public class ILVerbatim_MixedContentItemHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if( _typeDescriptor == null)
            {
               // The field is set before the adds below, so the self-reference returns this
               // instance rather than starting a second build.
               _typeDescriptor = new TypeDescriptor( typeof( ILVerbatim_MixedContentItem));
               _typeDescriptor.XsdName = "ILVerbatim_MixedContentItem";
               _typeDescriptor.QualifiedName = "ILVerbatim_MixedContentItem";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Tt     EmphasisText     Xref     Br     StringObject";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The getter returns the field that is already assigned, so the descriptor lists
               // itself ahead of the base object descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
