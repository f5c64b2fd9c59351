/*
 * Builds the metadata descriptor for the ISwDataDependencyArgs interface on first request and
 * caches it in a static field for every later caller. The descriptor names the interface for XSD
 * serialization and marks it as an interface that realizes itself and the base AUTOSAR object
 * descriptor. It declares one property, ChoiceItems, whose allowed element types come from the
 * descriptors of four other helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// This element specifies the elements used in a SwDataDependency.
   /// </summary>
   public class ISwDataDependencyArgsHelper
   {
      /// <summary>
      /// This property returns the ITypeDescriptor instance for the referenced type ISwDataDependencyArgs.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               // The field is assigned before the realized-interface list is filled. The
               // TypeDescriptor read below then finds a non-null field and returns this same
               // instance instead of recursing without end.
               _typeDescriptor = new TypeDescriptor(typeof(ISwDataDependencyArgs));
               _typeDescriptor.XsdName = "ISwDataDependencyArgs";
               _typeDescriptor.QualifiedName = "ISwDataDependencyArgs";
               _typeDescriptor.Description = "This element specifies the elements used in a SwDataDependency.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor.Name = "ChoiceItems";
               descriptor.XsdName = "ChoiceItems";
               descriptor.Description = "Direct choice collection. Valid element types are:     AutosarParameterRef     McDataInstanceObjectRef     AutosarVariableRef     McDataInstanceVarObjectRef";
               descriptor.TypeDescriptors.Add(IAutosarParameterRefHelper.TypeDescriptor);
               descriptor.TypeDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
               descriptor.TypeDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor);
               descriptor.TypeDescriptors.Add(IMcDataInstanceVarObjectRefHelper.TypeDescriptor);
               // Lower 0 and upper int.MaxValue let the collection be empty or hold any number of
               // items, in any mix of the four types added above.
               descriptor.LowerMultiplicity = 0;
               descriptor.UpperMultiplicity = int.MaxValue;
               descriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
