/*
 * Lazily builds and caches the descriptor for the compare formula part interface. In this document
 * it is realized by the compare formula, the compare condition and the formula part choice
 * descriptors. It has draft status and no properties, and realizes only itself and the base object
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #pragma warning disable 1591
   ///<summary>
   ///A StateManagementCompareFormulaPart can either be a atomic condition, e.g. 
   ///a StateManagementTriggerCompareRule or StateManagementErrorCompareRule, 
   ///or a StateManagementCompareFormula again, which allows arbitrary nesting.
   ///</summary>
	public class IStateManagementCompareFormulaPartHelper
	{
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         { 
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IStateManagementCompareFormulaPart));
               _typeDescriptor.XsdName = "IStateManagementCompareFormulaPart";
               _typeDescriptor.QualifiedName = "StateManagementCompareFormulaPart";
               _typeDescriptor.Description = "A StateManagementCompareFormulaPart can either be a atomic condition, e.g. a StateManagementTriggerCompareRule or StateManagementErrorCompareRule, or a StateManagementCompareFormula again, which allows arbitrary nesting.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = TypeLifeCycleStatus.draft.ToString();
               // The field was assigned just above, so this read returns the instance under
               // construction rather than starting a new build.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
   #pragma warning restore 1591
}
