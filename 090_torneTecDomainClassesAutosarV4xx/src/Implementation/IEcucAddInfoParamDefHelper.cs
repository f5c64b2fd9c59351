/*
 * Builds, once and on demand, the metadata record for the IEcucAddInfoParamDef interface: its
 * schema name, qualified name, description, interface flag, life-cycle status and the chain of
 * interfaces it realizes. The static getter creates the descriptor on its first read and stores it
 * in a static field. Every later read returns that same instance. The realized-interface list is
 * filled by reading the TypeDescriptor getters of other helper classes, each of which builds its
 * own descriptor the same lazy way.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEcucAddInfoParamDefHelper
   {
      /// <summary>
      /// Null until the getter first runs; from then on it holds the one shared descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The field is assigned before any realized interface is added, so the self-lookup
            // below reads the already stored instance instead of entering this branch again.
            if (_typeDescriptor == null)
            {
               // Type descriptor for IEcucAddInfoParamDef.
               _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucAddInfoParamDef))
               {
                  XsdName = "IEcucAddInfoParamDef",
                  QualifiedName = "EcucAddInfoParamDef",
                  Description = "Configuration Parameter Definition for the specification of formatted text in the ECU Configuration Parameter Description.",
                  IsInterface = true,
                  LifeCycleStatus = "valid"
               };

               // Realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAddInfoParamDefHelper.TypeDescriptor);
               // The remaining entries run from the ECUC parameter definition base out to
               // IAutosarObject; reading each one may trigger that helper's own one-time build.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }

            // No property descriptors are registered for this type here.
            return _typeDescriptor;
         }
      }
   }
}
