/*
 * Lazily builds and caches the descriptor for the choice interface covering the kinds of element a
 * compare formula's parts list may hold. It has valid status, keeps its interface-style name as
 * its qualified name, and declares no properties. It realizes itself, the formula part descriptor
 * and the base object descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #pragma warning disable 1591
   ///<summary>
   ///Interface for the elements in a choice collection. Valid element types are: 
   /// StateManagementCompareFormula StateManagementErrorCompareRule 
   /// StateManagementTriggerCompareRule
   ///</summary>
	public class IStateManagementCompareFormula_PartHelper
	{
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         { 
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IStateManagementCompareFormula_Part));
               _typeDescriptor.XsdName = "IStateManagementCompareFormula_Part";
               _typeDescriptor.QualifiedName = "IStateManagementCompareFormula_Part";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     StateManagementCompareFormula     StateManagementErrorCompareRule     StateManagementTriggerCompareRule";
               _typeDescriptor.IsInterface = true;
               // Valid status, while the formula part descriptor it realizes is draft.
               _typeDescriptor.LifeCycleStatus = TypeLifeCycleStatus.valid.ToString();
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Shares the formula part descriptor with the compare formula and compare condition
               // descriptors, so all three point at one cached instance.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareFormulaPartHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
   #pragma warning restore 1591
}
