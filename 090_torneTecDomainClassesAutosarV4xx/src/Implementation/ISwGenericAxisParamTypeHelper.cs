namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// This meta-class describes a generic axis parameter type, namely: * Plausibility checks can be specified via dataConstr. * Textual description (desc), as a formal description is not of any use, due to the large variety of possibilities. * If this parameter contains structures, these can be simulated through the recursive use of SwGenericAxisParamTypes.
   /// </summary>
   public class ISwGenericAxisParamTypeHelper
   {
      /// <summary>
      /// This property returns the ITypeDescriptor instance for the referenced type ISwGenericAxisParamType.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Built once on first read and cached.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               // Assigned first, so the self-registration below sees a non-null field and does not
               // recurse.
               _typeDescriptor = new TypeDescriptor(typeof(ISwGenericAxisParamType));
               _typeDescriptor.XsdName = "ISwGenericAxisParamType";
               _typeDescriptor.QualifiedName = "SwGenericAxisParamType";
               _typeDescriptor.Description = "This meta-class describes a generic axis parameter type, namely: * Plausibility checks can be specified via dataConstr. * Textual description (desc), as a formal description is not of any use, due to the large variety of possibilities. * If this parameter contains structures, these can be simulated through the recursive use of SwGenericAxisParamTypes.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Also realizes the identifiable and referrable interfaces, which makes this type a
               // valid target for ISwGenericAxisParamTypeObjectRef.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor.Name = "DataConstrRef";
               descriptor.XsdName = "DATA-CONSTR-REF";
               descriptor.QualifiedName = "SwGenericAxisParamType.dataConstr";
               descriptor.Description = "This reference denoted data constraints applicable to the generic axis parameter.";
               // Held through a reference type rather than embedding the data constraint. The
               // property is 0..1.
               descriptor.TypeDescriptors.Add(IDataConstrObjectRefHelper.TypeDescriptor);
               descriptor.LowerMultiplicity = 0;
               descriptor.UpperMultiplicity = 1;
               descriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
