namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// This element describes the interdependencies of data objects, e.g. variables and parameters. Use cases: * Calculate the value of a calibration parameter (by the MCD system) from the value(s) of other calibration parameters. * Virtual data - that means the data object is not directly in the ecu and this property describes how the "virtual variable" can be computed from the real ones (by the MCD system).
   /// </summary>
   public class ISwDataDependencyHelper
   {
      /// <summary>
      /// This property returns the ITypeDescriptor instance for the referenced type ISwDataDependency.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Built once on first read. Reading it also forces the argument helper's descriptor to be
      /// built, through the second property below.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               // Assigned before anything is filled in, so the self-registration returns this
               // instance instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(ISwDataDependency));
               _typeDescriptor.XsdName = "ISwDataDependency";
               _typeDescriptor.QualifiedName = "SwDataDependency";
               _typeDescriptor.Description = "This element describes the interdependencies of data objects, e.g. variables and parameters. Use cases: * Calculate the value of a calibration parameter (by the MCD system) from the value(s) of other calibration parameters. * Virtual data - that means the data object is not directly in the ecu and this property describes how the \"virtual variable\" can be computed from the real ones (by the MCD system).";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor.Name = "SwDataDependencyFormula";
               descriptor.XsdName = "SW-DATA-DEPENDENCY-FORMULA";
               descriptor.QualifiedName = "SwDataDependency.swDataDependencyFormula";
               descriptor.Description = "This element describes the formula with which the dependencies between the participating objects are defined.";
               // The formula property allows only the generic math type.
               descriptor.TypeDescriptors.Add(ICompuGenericMathHelper.TypeDescriptor);
               // 0..1 means the formula may be absent entirely.
               descriptor.LowerMultiplicity = 0;
               descriptor.UpperMultiplicity = 1;
               descriptor.LifeCycleStatus = "valid";
               IPropertyDescriptor descriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor2.Name = "SwDataDependencyArgs";
               descriptor2.XsdName = "SW-DATA-DEPENDENCY-ARGS";
               descriptor2.QualifiedName = "SwDataDependency.swDataDependencyArgs";
               descriptor2.Description = "Specifies the arguments used in the data dependency. Note that this is 0..1 since the aggregated class is a container (atpMixed).";
               // The argument container is itself a collection. This property stays 0..1, and the
               // many entries live inside ISwDataDependencyArgs.ChoiceItems.
               descriptor2.TypeDescriptors.Add(ISwDataDependencyArgsHelper.TypeDescriptor);
               descriptor2.LowerMultiplicity = 0;
               descriptor2.UpperMultiplicity = 1;
               descriptor2.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
