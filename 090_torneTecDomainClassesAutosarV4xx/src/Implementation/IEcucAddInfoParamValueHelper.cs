/*
 * Lazily builds and caches the metadata record for IEcucAddInfoParamValue. It sets the names,
 * description, interface flag and life-cycle status, then lists the realized interfaces by reading
 * other helpers' TypeDescriptor getters. Last, it registers one property, Value, whose content
 * type is the documentation-block descriptor. The first read of TypeDescriptor does all of this
 * work, and every later read returns the stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEcucAddInfoParamValueHelper
   {
      /// <summary>
      /// Stays null until the first read of TypeDescriptor and is shared by all callers afterwards.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Assigning the field before the realized-interface calls means the self-lookup just
            // below gets the instance under construction rather than building another.
            if (_typeDescriptor == null)
            {
               // Type descriptor for IEcucAddInfoParamValue.
               _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucAddInfoParamValue))
               {
                  XsdName = "IEcucAddInfoParamValue",
                  QualifiedName = "EcucAddInfoParamValue",
                  Description = "This parameter corresponds to EcucAddInfoParamDef.",
                  IsInterface = true,
                  LifeCycleStatus = "valid"
               };

               // Realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAddInfoParamValueHelper.TypeDescriptor);
               // Unlike the definition-side helpers, this chain goes through the parameter-value
               // and indexable-value bases and ends with IHasVariationPoint.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucIndexableValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // ECUCAddInfoParamValue.Value property descriptor.
               IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Name is the member name, XsdName the element tag and QualifiedName the model
               // path; all three describe the same single property.
               propertyDescriptor.Name = "Value";
               propertyDescriptor.XsdName = "VALUE";
               propertyDescriptor.QualifiedName = "EcucAddInfoParamValue.value";
               propertyDescriptor.Description = "Holds the content of the formated text.";
               propertyDescriptor.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
               // Lower 0 and upper 1 make Value optional and single: it is either absent or
               // present once.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }

            return _typeDescriptor;
         }
      }
   }
}
