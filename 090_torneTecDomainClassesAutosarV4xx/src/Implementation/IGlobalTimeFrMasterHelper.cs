/*
 * Builds, on first read, the descriptor for the IGlobalTimeFrMaster interface and caches it in a
 * static field. It follows the same steps as the other global time helpers: assign the field, add
 * the realized interface descriptors obtained from other helpers' getters, then add properties.
 * This descriptor has a single optional CrcSecured property. Its qualified name differs from the
 * Ethernet master's property of the same name only by the owning class prefix.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;

#pragma warning disable 436 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Type descriptor class for IGlobalTimeFrMaster.
   /// </summary> 
   public class IGlobalTimeFrMasterHelper
   {
      #region Type descriptor

      /// <summary>
      /// Null until the first read; afterwards it holds the one descriptor shared by all callers.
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
               // The new instance is stored first, so the self-reference added below resolves to
               // it through the null check instead of building again.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeFrMaster));
               _typeDescriptor.XsdName = @"IGlobalTimeFrMaster";
               _typeDescriptor.QualifiedName = @"GlobalTimeFrMaster";
               _typeDescriptor.Description = @"This represents the specialization of the GlobalTimeMaster for Flexray communication.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Reading IGlobalTimeMasterHelper.TypeDescriptor builds the generic master
               // descriptor here if it has not been built yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               #region Properties

               IPropertyDescriptor propertyDescriptor;
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"CrcSecured";
               propertyDescriptor.XsdName = @"CRC-SECURED";
               propertyDescriptor.QualifiedName = @"GlobalTimeFrMaster.crcSecured";
               propertyDescriptor.Description = @"Definition of whether or not CRC is supported. This is only relevant for selected bus systems.";
               // Multiplicity 0..1 makes the flag optional with at most one value. No type
               // descriptor is attached to this property.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               #endregion Properties
            }

            return _typeDescriptor;
         }
      }

      #endregion Type descriptor
   }
}
