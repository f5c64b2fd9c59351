/*
 * Lazily builds the descriptor for the state management action list interface and caches it in a
 * static field for all later reads. Besides its names and draft status, it gets six
 * realized-interface entries, itself included. It also gets two properties: an ordered, unbounded
 * list of action items allowing five concrete action item descriptors, and an optional single
 * reference to the affected state. Reading this property also triggers lazy construction of every
 * helper it references.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #pragma warning disable 1591
   ///<summary>
   ///This meta-class represents the ability to define an action list that is associated with a state of a state machine.
   ///</summary>
	public class IStateManagementActionListHelper
	{
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         { 
            if (_typeDescriptor == null)
            {
               // The field is assigned before the self-referencing getter call below, so that call
               // returns this instance rather than recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IStateManagementActionList));
               _typeDescriptor.XsdName = "IStateManagementActionList";
               _typeDescriptor.QualifiedName = "StateManagementActionList";
               _typeDescriptor.Description = "This meta-class represents the ability to define an action list that is associated with a state of a state machine.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = TypeLifeCycleStatus.draft.ToString();
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // AddNew creates and appends the first property; the affected-state property
               // follows it in the list.
               IPropertyDescriptor propertyActionItems = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyActionItems.Name = "ActionItems";
               propertyActionItems.XsdName = "ACTION-ITEMS";
               propertyActionItems.QualifiedName = "StateManagementActionList.actionItem";
               propertyActionItems.Description = "This represents the collection of action items in the context of the action item list. [LifeCycleStatus = DRAFT!!!]";
               // These five Add calls register the concrete element types this list may hold, each
               // descriptor fetched from its own helper.
               propertyActionItems.TypeDescriptors.Add(IStateManagementNmActionItemHelper.TypeDescriptor);
               propertyActionItems.TypeDescriptors.Add(IStateManagementSetFunctionGroupStateActionItemHelper.TypeDescriptor);
               propertyActionItems.TypeDescriptors.Add(IStateManagementSleepActionItemHelper.TypeDescriptor);
               propertyActionItems.TypeDescriptors.Add(IStateManagementStateMachineActionItemHelper.TypeDescriptor);
               propertyActionItems.TypeDescriptors.Add(IStateManagementSyncActionItemHelper.TypeDescriptor);
               propertyActionItems.LowerMultiplicity = 0;
               // An upper bound of int.MaxValue with lower 0 allows an empty list or any number of
               // action items.
               propertyActionItems.UpperMultiplicity = int.MaxValue;
               // IsOrdered marks the sequence of action items as significant, so position in the
               // list carries meaning.
               propertyActionItems.IsOrdered = true;
               // Property status is draft, matching the DRAFT marker in the description text and
               // the type's own draft status.
               propertyActionItems.LifeCycleStatus = PropertyLifeCycleStatus.draft.ToString();
               IPropertyDescriptor propertyAffectedStateIref = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyAffectedStateIref.Name = "AffectedStateIref";
               propertyAffectedStateIref.XsdName = "AFFECTED-STATE-IREF";
               propertyAffectedStateIref.QualifiedName = "StateManagementActionList.affectedState";
               propertyAffectedStateIref.Description = "This reference identifies the state for which the referencing action list applies. [LifeCycleStatus = DRAFT!!!]";
               // The affected state is described by an instance-reference descriptor rather than
               // by the state type directly.
               propertyAffectedStateIref.TypeDescriptors.Add(IModeDeclarationInStateManagementStateNotificationInstanceRefHelper.TypeDescriptor);
               propertyAffectedStateIref.LowerMultiplicity = 0;
               // Upper bound 1 with lower 0 means at most one affected state per action list, and
               // it may be absent.
               propertyAffectedStateIref.UpperMultiplicity = 1;
               propertyAffectedStateIref.LifeCycleStatus = PropertyLifeCycleStatus.draft.ToString();
            }
            return _typeDescriptor;
         }
      }
   }
   #pragma warning restore 1591
}
