/*
 * Lazily builds and caches the descriptor for the choice interface grouping the element types
 * allowed as action items. Unlike the action item descriptor it realizes, it has valid rather than
 * draft status. Its qualified name keeps the interface-style name instead of a model name. It adds
 * no properties, and its realized-interface list holds itself, the action item descriptor and that
 * descriptor's five bases.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #pragma warning disable 1591
   ///<summary>
   ///Interface for the elements in a choice collection. Valid element types are: 
   /// StateManagementNmActionItem StateManagementSetFunctionGroupStateActionItem 
   /// StateManagementSleepActionItem StateManagementStateMachineActionItem 
   /// StateManagementSyncActionItem
   ///</summary>
	public class IStateManagementActionList_ActionItemHelper
	{
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         { 
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IStateManagementActionList_ActionItem));
               _typeDescriptor.XsdName = "IStateManagementActionList_ActionItem";
               _typeDescriptor.QualifiedName = "IStateManagementActionList_ActionItem";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     StateManagementNmActionItem     StateManagementSetFunctionGroupStateActionItem     StateManagementSleepActionItem     StateManagementStateMachineActionItem     StateManagementSyncActionItem";
               _typeDescriptor.IsInterface = true;
               // Status is valid even though the action item descriptor it builds on is draft.
               _typeDescriptor.LifeCycleStatus = TypeLifeCycleStatus.valid.ToString();
               // Self-reference returns the instance already assigned above.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Reading the action item descriptor builds it first if needed; it resolves its own
               // bases, and the five entries that follow add those bases here again directly.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementActionItemHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
   #pragma warning restore 1591
}
