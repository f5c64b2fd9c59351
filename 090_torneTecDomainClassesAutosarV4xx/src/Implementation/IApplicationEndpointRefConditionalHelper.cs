/*
 * Builds and caches the metadata descriptor for the IApplicationEndpointRefConditional interface:
 * its XSD and qualified names, the interfaces it realizes, and one reference property. The
 * descriptor is created on the first read of TypeDescriptor and stored in a static field, so every
 * later read returns that same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IApplicationEndpointRefConditionalHelper
   {

      /// <summary>
      /// Null until the first read of TypeDescriptor fills it; after that it is never reassigned.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before any further setup so that reentrant reads, such as
               // the self-reference below, see a non-null value and get this partly built object
               // back instead of recursing without end.
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (IApplicationEndpointRefConditional));
               _typeDescriptor.XsdName = "IApplicationEndpointRefConditional";
               _typeDescriptor.QualifiedName = "ApplicationEndpointRefConditional";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Adds the descriptor to its own realized-interface list; this works only because
               // _typeDescriptor is already set.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IApplicationEndpointRefConditionalHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);

               IPropertyDescriptor prop;

               prop = _typeDescriptor.PropertyDescriptors.AddNew();
               prop.Name = "ApplicationEndpointRef";
               prop.XsdName = "APPLICATION-ENDPOINT-REF";
               prop.QualifiedName = "ApplicationEndpoint";
               prop.TypeDescriptors.Add(Implementation.IApplicationEndpointObjectRefHelper.TypeDescriptor);
               prop.LowerMultiplicity = 1;
               prop.UpperMultiplicity = 1;
               // Marks the reference as part of the object's identity; with both bounds at 1 it is
               // required and single.
               prop.IsIdentityContributor = true;
               prop.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
