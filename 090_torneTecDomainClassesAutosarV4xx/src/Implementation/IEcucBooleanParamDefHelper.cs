/*
 * Lazily builds and caches the metadata record for IEcucBooleanParamDef, the boolean configuration
 * parameter definition. On the first read of TypeDescriptor it fills in names, description,
 * interface flag and life-cycle status. It then appends the realized interfaces from other
 * helpers' getters and registers one DefaultValue property typed by the boolean variation-point
 * descriptor. Later reads skip all of this and return the stored descriptor, so any change to
 * these settings takes effect only for a newly loaded process.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEcucBooleanParamDefHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The field is set inside this branch before the realized-interface calls, so the
            // self-reference below resolves to the instance being built.
            if (_typeDescriptor == null)
            {
               // Type descriptor for IEcucBooleanParamDef.
               _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucBooleanParamDef))
               {
                  XsdName = "IEcucBooleanParamDef",
                  QualifiedName = "EcucBooleanParamDef",
                  Description = "Configuration parameter type for Boolean. Allowed values are true and false.",
                  IsInterface = true,
                  LifeCycleStatus = "valid"
               };

               // Realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucBooleanParamDefHelper.TypeDescriptor);
               // The base chain matches the one used for the additional-info parameter definition,
               // starting from the common ECUC parameter definition.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // ECUCBooleanParamDef.DefaultValue property descriptor.
               IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // DefaultValue is the only property added for this type; the inherited attributes
               // are described by the realized interfaces' own descriptors.
               propertyDescriptor.Name = "DefaultValue";
               propertyDescriptor.XsdName = "DEFAULT-VALUE";
               propertyDescriptor.QualifiedName = "EcucBooleanParamDef.defaultValue";
               propertyDescriptor.Description = "Default value of the boolean configuration parameter. atpVariation: [RS_ECUC_00083]";
               // The value type is a variation-point wrapper rather than a plain boolean, which
               // matches the atpVariation marker in the description.
               propertyDescriptor.TypeDescriptors.Add(IBooleanValueVariationPointHelper.TypeDescriptor);
               // With lower 0 and upper 1, a definition may omit the default or give exactly one.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               // The binding time is only recorded here as the string codeGenerationTime; nothing
               // in this getter checks it.
               propertyDescriptor.LatestBindingTime = "codeGenerationTime";
               propertyDescriptor.LifeCycleStatus = "valid";
            }

            return _typeDescriptor;
         }
      }
   }
}
