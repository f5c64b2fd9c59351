/*
 * Builds, on first read, the metadata record for the IGlobalTimeDomainRefConditional interface and
 * caches it in a static field. The record holds its schema and qualified names, the interfaces it
 * realizes and one required reference property. The getter gets the descriptors of other
 * interfaces by reading other helpers' TypeDescriptor properties, which build their own records on
 * first use. Every later read returns the same cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;

#pragma warning disable 436 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Type descriptor class for IGlobalTimeDomainRefConditional.
   /// </summary> 
   public class IGlobalTimeDomainRefConditionalHelper
   {
      #region Type descriptor

      /// <summary>
      /// Stays null until the first read of TypeDescriptor fills it in; from then on it holds the
      /// one shared descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <value>ITypeDescriptor</value>
      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field must be assigned before the descriptor is filled in. The self-reference
               // added just below reads TypeDescriptor again, and since the field is no longer
               // null, that read returns this instance instead of starting construction again and
               // recursing without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeDomainRefConditional));
               _typeDescriptor.XsdName = @"IGlobalTimeDomainRefConditional";
               _typeDescriptor.QualifiedName = @"GlobalTimeDomainRefConditional";
               _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // The descriptor lists itself first among the interfaces it realizes.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               #region Properties

               IPropertyDescriptor propertyDescriptor;
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"GlobalTimeDomainRef";
               propertyDescriptor.XsdName = @"GLOBAL-TIME-DOMAIN-REF";
               propertyDescriptor.QualifiedName = @"GlobalTimeDomain";
               propertyDescriptor.TypeDescriptors.Add(IGlobalTimeDomainObjectRefHelper.TypeDescriptor);
               // A lower and upper multiplicity of 1 make this reference mandatory and
               // single-valued. IsIdentityContributor marks it as part of what identifies the
               // element.
               propertyDescriptor.LowerMultiplicity = 1;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.IsIdentityContributor = true;
               propertyDescriptor.LifeCycleStatus = @"valid";
               #endregion Properties
            }

            return _typeDescriptor;
         }
      }

      #endregion Type descriptor
   }
}
