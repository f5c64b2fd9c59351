/*
 * Lazily builds and caches the descriptor for the state management action item interface. It has
 * draft life-cycle status and no property descriptors of its own. Its realized-interface list
 * names itself plus five base descriptors taken from other helpers, which are built on demand if
 * not yet cached.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #pragma warning disable 1591
   ///<summary>
   ///This meta-class represents an action item that is executed in response 
   ///to a state change.
   ///</summary>
	public class IStateManagementActionItemHelper
	{
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         { 
            // Runs the construction only on the first read; afterwards the cached instance is
            // returned unchanged.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IStateManagementActionItem));
               _typeDescriptor.XsdName = "IStateManagementActionItem";
               _typeDescriptor.QualifiedName = "StateManagementActionItem";
               _typeDescriptor.Description = "This meta-class represents an action item that is executed in response to a state change.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = TypeLifeCycleStatus.draft.ToString();
               // The field is already set, so this getter call returns the same instance and adds
               // the descriptor to its own list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
