/*
 * Builds and caches the descriptor for the choice-item interface IMachine_ModuleInstantiation on
 * first request. It adds no property descriptors. It records ten realized interfaces: itself, the
 * adaptive module instantiation interface, three Atp interfaces, and the identifiable, referrable
 * and object base interfaces. The seventeen instantiation kinds in the description are named only
 * in that text.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>
   ///Helper class for interface  IMachine_ModuleInstantiation.
   ///</summary>
   public class IMachine_ModuleInstantiationHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if( _typeDescriptor == null)
            {
               // Assigning the field first makes the self-reference below return this instance.
               _typeDescriptor = new TypeDescriptor( typeof( IMachine_ModuleInstantiation));
               _typeDescriptor.XsdName = "IMachine_ModuleInstantiation";
               _typeDescriptor.QualifiedName = "IMachine_ModuleInstantiation";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AdaptiveFirewallModuleInstantiation     CmModuleInstantiation     CryptoModuleInstantiation     DoIpInstantiation     GenericDiagnosticTransportInstantiation     GenericModuleInstantiation     IamModuleInstantiation     IdsmModuleInstantiation     LogAndTraceInstantiation     NmInstantiation     OsModuleInstantiation     SovdGatewayInstantiation     SovdServerInstantiation     StateManagementModuleInstantiation     TimeSyncModuleInstantiation     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // This returns the instance under construction, so it is the first entry of its own
               // list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAdaptiveModuleInstantiationHelper.TypeDescriptor);
               // The three Atp descriptors follow the adaptive module entry. Unlike the two
               // MachineDesign choice descriptors, this list has no variation-point entry.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
