/*
 * Lazily builds and caches the metadata record for IEcucCommonAttributes, the attributes shared by
 * ECUC parameter and reference definitions. On the first read of TypeDescriptor it creates the
 * descriptor, appends the realized interface chain and registers eight property descriptors in a
 * fixed order. Several other helpers list this descriptor among their realized interfaces, so its
 * first read may come from one of their builds. Two of the properties carry the removed life-cycle
 * status; the rest are valid. Later reads return the stored instance unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEcucCommonAttributesHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The field is assigned before the self-reference and the other Add calls, so a
            // recursive read of this getter during the build returns the same object.
            if (_typeDescriptor == null)
            {
               // Type descriptor for IEcucCommonAttributes.
               _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucCommonAttributes))
               {
                  XsdName = "IEcucCommonAttributes",
                  QualifiedName = "EcucCommonAttributes",
                  Description = "Attributes used by Configuration Parameters as well as References.",
                  IsInterface = true,
                  LifeCycleStatus = "valid"
               };

               // Realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
               // This chain starts at the definition-element base; the parameter and reference
               // helpers add their own bases in front of it.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // ECUCCommonAttributes.configurationClassAffection property descriptor.
               IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // One local variable serves all eight properties; it is reassigned to the result of
               // each AddNew, so the lines after each assignment affect only that newest entry.
               propertyDescriptor.Name = "ConfigurationClassAffection";
               propertyDescriptor.XsdName = "CONFIGURATION-CLASS-AFFECTION";
               propertyDescriptor.QualifiedName = "EcucCommonAttributes.configurationClassAffection";
               propertyDescriptor.Description = "Specifies whether changes on this parameter have some affection on other parameters. [LifeCycleStatus = REMOVED!!!]";
               // The type list holds the configuration-class-affection descriptor; single and
               // optional by the multiplicities below.
               propertyDescriptor.TypeDescriptors.Add(IEcucConfigurationClassAffectionHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               // The property is still registered but marked removed, matching the note at the end
               // of its description.
               propertyDescriptor.LifeCycleStatus = "removed";

               // ECUCCommonAttributes.implementationConfigClass property descriptor.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Like the affection property above, this list keeps its full type and multiplicity
               // setup while carrying the removed status.
               propertyDescriptor.Name = "ImplementationConfigClasses";
               propertyDescriptor.XsdName = "IMPLEMENTATION-CONFIG-CLASSES";
               propertyDescriptor.QualifiedName = "EcucCommonAttributes.implementationConfigClass";
               propertyDescriptor.Description = "Specifies in which ConfigurationClass this parameter or reference is available for which ConfigurationVariant. This aggregation is optional if the surrounding EcucModuleDef has the category STANDARDIZED_MODULE_DEFINITION. If the category attribute of the EcucModuleDef is set to VENDOR_SPECIFIC_MODULE_DEFINITION then this aggregation is mandatory. [LifeCycleStatus = REMOVED!!!]";
               propertyDescriptor.TypeDescriptors.Add(IEcucImplementationConfigurationClassHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               // An upper bound of int.MaxValue allows any count of config-class entries, so one
               // per configuration variant can be listed.
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               // Removed status here differs from the multiplicity and value config-class lists
               // below, which stay valid.
               propertyDescriptor.LifeCycleStatus = "removed";

               // ECUCCommonAttributes.multiplicityConfigClass property descriptor.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Registered as a valid list of multiplicity configuration classes, in the same
               // shape as the removed implementation list.
               propertyDescriptor.Name = "MultiplicityConfigClasses";
               propertyDescriptor.XsdName = "MULTIPLICITY-CONFIG-CLASSES";
               propertyDescriptor.QualifiedName = "EcucCommonAttributes.multiplicityConfigClass";
               propertyDescriptor.Description = "Specifies in which MultiplicityConfigurationClass this parameter or reference is available in a particular ConfigurationVariant. This aggregation is optional if the surrounding EcucModuleDef has the Category STANDARDIZED_MODULE_DEFINITION. If the category attribute of the EcucModuleDef is set to VENDOR_SPECIFIC_MODULE_DEFINITION, then this aggregation is mandatory.";
               propertyDescriptor.TypeDescriptors.Add(IEcucMultiplicityConfigurationClassHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.LifeCycleStatus = "valid";

               // ECUCCommonAttributes.origin property descriptor.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Origin gets no entry in its type list, so its descriptor names no element type.
               propertyDescriptor.Name = "Origin";
               propertyDescriptor.XsdName = "ORIGIN";
               propertyDescriptor.QualifiedName = "EcucCommonAttributes.origin";
               propertyDescriptor.Description = "String specifying if this configuration parameter is an AUTOSAR standardized configuration parameter or if the parameter is hardware- or vendor-specific.";
               // Optional and single: a definition gives at most one origin string.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               // ECUCCommonAttributes.postBuildVariantMultiplicity property descriptor.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // No type descriptor is attached; per the description the value is a TRUE or FALSE
               // flag, at most once.
               propertyDescriptor.Name = "PostBuildVariantMultiplicity";
               propertyDescriptor.XsdName = "POST-BUILD-VARIANT-MULTIPLICITY";
               propertyDescriptor.QualifiedName = "EcucCommonAttributes.postBuildVariantMultiplicity";
               propertyDescriptor.Description = "Indicates if a parameter or a reference may have different number of instances in different post-build variants (previously known as post-build selectable configuration sets). TRUE means yes, FALSE means no.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               // ECUCCommonAttributes.postBuildVariantValue property descriptor.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Set up the same way as the multiplicity flag above, differing only in names and
               // description.
               propertyDescriptor.Name = "PostBuildVariantValue";
               propertyDescriptor.XsdName = "POST-BUILD-VARIANT-VALUE";
               propertyDescriptor.QualifiedName = "EcucCommonAttributes.postBuildVariantValue";
               propertyDescriptor.Description = "Indicates if a parameter or a reference may have different value in different post-build variants (previously known as post-build selectable configuration sets). TRUE means yes, FALSE means no.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               // ECUCCommonAttributes.requiresIndex property descriptor.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Also left without a type descriptor and limited to zero or one occurrence.
               propertyDescriptor.Name = "RequiresIndex";
               propertyDescriptor.XsdName = "REQUIRES-INDEX";
               propertyDescriptor.QualifiedName = "EcucCommonAttributes.requiresIndex";
               propertyDescriptor.Description = "Used to define whether the value element for this definition shall be provided with an index.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";

               // ECUCCommonAttributes.valueConfigClass property descriptor.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The last property, added after the flags, with its type list holding the
               // value-configuration-class descriptor.
               propertyDescriptor.Name = "ValueConfigClasses";
               propertyDescriptor.XsdName = "VALUE-CONFIG-CLASSES";
               propertyDescriptor.QualifiedName = "EcucCommonAttributes.valueConfigClass";
               propertyDescriptor.Description = "Specifies in which ValueConfigurationClass this parameter or reference is available in a particular ConfigurationVariant. This aggregation is optional if the surrounding EcucModuleDef has the Category STANDARDIZED_MODULE_DEFINITION. If the category attribute of the EcucModuleDef is set to VENDOR_SPECIFIC_MODULE_DEFINITION, then this aggregation is mandatory.";
               propertyDescriptor.TypeDescriptors.Add(IEcucValueConfigurationClassHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               // Any count of value config-class entries is allowed, including none.
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.LifeCycleStatus = "valid";
            }

            // By this point the descriptor holds eight properties, in the order they were added
            // above.
            return _typeDescriptor;
         }
      }
   }
}
