/*
 * Builds the metadata descriptor for IPortPrototypeBlueprintMapping on first request, caches it,
 * and returns the same instance afterwards. The descriptor realizes itself, the
 * AtpBlueprintMapping descriptor and the Foundation IAutosarObject descriptor. It defines two
 * required, single-valued reference properties: PortPrototypeBlueprintRef for the blueprint side
 * and DerivedPortPrototypeRef for the port prototype side. As in the other helpers, the field is
 * set before it is filled, so re-entrant reads during construction get the same partly built
 * object.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   
   
   
   
   
   
   
   /// <summary>
   /// Provides a TypeDescriptor for 'IPortPrototypeBlueprintMapping' and its members. For internal use only.
   /// </summary>
   public class IPortPrototypeBlueprintMappingHelper
   {
      /// <summary>
      /// Null until TypeDescriptor is first read; from then on it holds the shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
      /// <summary>
      /// Gets the TypeDescriptor for 'IPortPrototypeBlueprintMapping' and its members.
      /// </summary>
      /// <value>The IPortPrototypeBlueprintMapping's TypeDescriptor.</value>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // lazy initialize ...
            if (_typeDescriptor == null) 
            {
               // Assigned before anything else so that the self-referencing TypeDescriptor read
               // below returns this instance instead of rebuilding.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortPrototypeBlueprintMapping));
               _typeDescriptor.XsdName = "IPortPrototypeBlueprintMapping";
               _typeDescriptor.QualifiedName = "PortPrototypeBlueprintMapping";
               _typeDescriptor.Description = @"This meta-class represents the ability to map a PortPrototypeBlueprint to a PortProtoype of which one acts as the blueprint for the other.";
               _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";


                  // RealizedInterfaceDescriptors
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // Realizes the general blueprint-mapping descriptor, so the mapping is described
                  // as a specific kind of that more general mapping.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintMappingHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                  #region PortPrototypeBlueprintMapping.PortPrototypeBlueprintRef
                  // The blueprint side is added first and the derived port prototype side second.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor portPrototypeBlueprintRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  portPrototypeBlueprintRefPropertyDescriptor.Name = "PortPrototypeBlueprintRef";
                  portPrototypeBlueprintRefPropertyDescriptor.XsdName = "PORT-PROTOTYPE-BLUEPRINT-REF";
                  portPrototypeBlueprintRefPropertyDescriptor.QualifiedName = "PortPrototypeBlueprintMapping.portPrototypeBlueprint";
                  portPrototypeBlueprintRefPropertyDescriptor.Description = @"The PortPrototypeBlueprint in the context of the mapping.";
                  // The type is an object reference to a PortPrototypeBlueprint, not the blueprint
                  // type itself.
                  portPrototypeBlueprintRefPropertyDescriptor.TypeDescriptors.Add(IPortPrototypeBlueprintObjectRefHelper.TypeDescriptor);
                  // 1..1 means every mapping names exactly one blueprint.
                  portPrototypeBlueprintRefPropertyDescriptor.LowerMultiplicity = 1;
                  portPrototypeBlueprintRefPropertyDescriptor.UpperMultiplicity = 1;
                  portPrototypeBlueprintRefPropertyDescriptor.LifeCycleStatus = "valid";
                  #endregion

                  #region PortPrototypeBlueprintMapping.DerivedPortPrototypeRef
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor derivedPortPrototypeRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  derivedPortPrototypeRefPropertyDescriptor.Name = "DerivedPortPrototypeRef";
                  derivedPortPrototypeRefPropertyDescriptor.XsdName = "DERIVED-PORT-PROTOTYPE-REF";
                  derivedPortPrototypeRefPropertyDescriptor.QualifiedName = "PortPrototypeBlueprintMapping.derivedPortPrototype";
                  derivedPortPrototypeRefPropertyDescriptor.Description = @"The PortPrototype in the context of the mapping.";
                  // This side refers to a plain PortPrototype reference type, not to another
                  // blueprint.
                  derivedPortPrototypeRefPropertyDescriptor.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                  // Also 1..1, so a complete mapping always pairs one blueprint with one port
                  // prototype.
                  derivedPortPrototypeRefPropertyDescriptor.LowerMultiplicity = 1;
                  derivedPortPrototypeRefPropertyDescriptor.UpperMultiplicity = 1;
                  derivedPortPrototypeRefPropertyDescriptor.LifeCycleStatus = "valid";
                  #endregion

            }
            // Returns the cached descriptor.
            return _typeDescriptor;
         }
      }
   }
}
