/*
 * Lazily builds and caches the metadata record for IEcucChoiceReferenceDef, a reference definition
 * listing alternative destinations of which only one is used. On the first read of TypeDescriptor
 * it creates the descriptor and appends the realized interfaces through the internal and abstract
 * reference-definition bases. It then registers the DestinationRefs list property. The same
 * instance is returned to every later caller.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEcucChoiceReferenceDefHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Setting the field first keeps the self-referencing Add below from rebuilding; any
            // other helper read during this block that reaches back here also gets this partly
            // filled instance.
            if (_typeDescriptor == null)
            {
               // Type descriptor for IEcucChoiceReferenceDef.
               _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucChoiceReferenceDef))
               {
                  XsdName = "IEcucChoiceReferenceDef",
                  QualifiedName = "EcucChoiceReferenceDef",
                  Description = "Specify alternative references where in the ECU Configuration description only one of the specified references will actually be used.",
                  IsInterface = true,
                  LifeCycleStatus = "valid"
               };

               // Realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucChoiceReferenceDefHelper.TypeDescriptor);
               // The chain runs from the internal reference base through common attributes down to
               // IAutosarObject.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractInternalReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // ECUCChoiceReferenceDef.destinationRef property descriptor.
               IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The member name and schema tag are plural, while the qualified name ends in
               // destination.
               propertyDescriptor.Name = "DestinationRefs";
               propertyDescriptor.XsdName = "DESTINATION-REFS";
               propertyDescriptor.QualifiedName = "EcucChoiceReferenceDef.destination";
               propertyDescriptor.Description = "All the possible parameter containers for the reference are specified.";
               // Entries are typed by the container-definition object reference descriptor, so
               // each item points at a container definition instead of embedding one.
               propertyDescriptor.TypeDescriptors.Add(IEcucContainerDefObjectRefHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               // An upper bound of int.MaxValue lets the list hold any count of destinations, and
               // lower 0 allows none.
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.LifeCycleStatus = "valid";
            }

            return _typeDescriptor;
         }
      }
   }
}
