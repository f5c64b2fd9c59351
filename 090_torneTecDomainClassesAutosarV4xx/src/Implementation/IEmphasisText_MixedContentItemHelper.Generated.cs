/*
 * Lazily creates and caches the metadata description of IEmphasisText_MixedContentItem, the shared
 * item interface of a choice collection. The description marks it as an interface that realizes
 * itself and the base object interface, and it defines no properties.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEmphasisText_MixedContentItemHelper
   {
      /// <summary>
      /// Null until the first read, then the single cached descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEmphasisText_MixedContentItem));
               // Caching before filling in the fields lets the self-reference below return this
               // object instead of recursing.
               _typeDescriptor = typeDescriptor;
               // Schema name and qualified name are both the interface name as written.
               typeDescriptor.XsdName = @"IEmphasisText_MixedContentItem";
               typeDescriptor.QualifiedName = @"IEmphasisText_MixedContentItem";
               typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     SupscriptSubObject     SupscriptSupObject     Tt     StringObject";
               typeDescriptor.IsInterface = true;
               typeDescriptor.LifeCycleStatus = @"valid";
               // This reads the property that is now cached, so the descriptor lists itself as a
               // realized interface.
               typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }

   }

} // EOF
