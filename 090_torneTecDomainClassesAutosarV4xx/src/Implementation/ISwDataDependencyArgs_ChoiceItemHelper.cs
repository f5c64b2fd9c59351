/*
 * Lazily creates and caches the descriptor for the ISwDataDependencyArgs_ChoiceItem interface. It
 * only names the interface and lists what it realizes; no property descriptors are added, so the
 * type carries no attributes of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// Interface for the elements in a choice collection. Valid element types are:     AutosarParameterRef     McDataInstanceObjectRef     AutosarVariableRef     McDataInstanceVarObjectRef
   /// </summary>
   public class ISwDataDependencyArgs_ChoiceItemHelper
   {
      /// <summary>
      /// This property returns the ITypeDescriptor instance for the referenced type ISwDataDependencyArgs_ChoiceItem.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               _typeDescriptor = new TypeDescriptor(typeof(ISwDataDependencyArgs_ChoiceItem));
               _typeDescriptor.XsdName = "ISwDataDependencyArgs_ChoiceItem";
               _typeDescriptor.QualifiedName = "ISwDataDependencyArgs_ChoiceItem";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AutosarParameterRef     McDataInstanceObjectRef     AutosarVariableRef     McDataInstanceVarObjectRef";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reading TypeDescriptor here returns the field assigned above, so the descriptor
               // lists itself among its realized interfaces. The base AUTOSAR object descriptor is
               // added next, and its getter may build that descriptor on this first call.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
