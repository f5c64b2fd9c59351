/*
 * Lazily builds and caches the metadata record for IEcucChoiceContainerDef, a container definition
 * offering a choice among several parameter-container definitions. The first read of
 * TypeDescriptor sets the descriptor's names, description and status. It appends the realized
 * container-definition interface chain and registers the Choices list property. Every later read
 * returns that stored instance without rebuilding.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEcucChoiceContainerDefHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Because the field is assigned before the realized-interface list is filled, the
            // self-reference added first resolves to this same instance.
            if (_typeDescriptor == null)
            {
               // Type descriptor for IEcucChoiceContainerDef.
               _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucChoiceContainerDef))
               {
                  XsdName = "IEcucChoiceContainerDef",
                  QualifiedName = "EcucChoiceContainerDef",
                  Description = "Used to define configuration containers that provide a choice between several EcucParamConfContainerDef. But in the actual ECU Configuration Values only one instance from the choice list will be present.",
                  IsInterface = true,
                  LifeCycleStatus = "valid"
               };

               // Realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucChoiceContainerDefHelper.TypeDescriptor);
               // This chain passes through the container-definition base, not the
               // common-attributes base used by parameter definitions.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // ECUCChoiceConatiner.Choice property descriptor.
               IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The member name is plural while the qualified name keeps the singular choice;
               // both describe this one list property.
               propertyDescriptor.Name = "Choices";
               propertyDescriptor.XsdName = "CHOICES";
               propertyDescriptor.QualifiedName = "EcucChoiceContainerDef.choice";
               propertyDescriptor.Description = "The choices available in a EcucChoiceContainerDef.";
               // Each entry of the list is typed by the parameter-container definition descriptor.
               propertyDescriptor.TypeDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               // Lower 0 and upper int.MaxValue allow an empty list or any count of choices.
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               // Splitable is flagged only on this list among the properties shown in these
               // helpers.
               propertyDescriptor.IsSplitable = true;
               // The split key string names the path choice.shortName; the descriptor only stores
               // it.
               propertyDescriptor.Splitkey = "choice.shortName";
               propertyDescriptor.LifeCycleStatus = "valid";
            }

            return _typeDescriptor;
         }
      }
   }
}
