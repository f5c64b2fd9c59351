namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// This meta-class describes a specific parameter of a generic axis. The name of the parameter is defined through a reference to a parameter type defined on a corresponding axis type. The value of the parameter is given here in case that it is not changeable during calibration. Example is shift / offset in a fixed axis.
   /// </summary>
   public class ISwGenericAxisParamHelper
   {
      /// <summary>
      /// This property returns the ITypeDescriptor instance for the referenced type ISwGenericAxisParam.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Built once on first read. It pulls in the object reference helper, which in turn builds
      /// ISwGenericAxisParamType.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               // Assigned before the self-registration below, so that reentrant read returns this
               // instance rather than recursing.
               _typeDescriptor = new TypeDescriptor(typeof(ISwGenericAxisParam));
               _typeDescriptor.XsdName = "ISwGenericAxisParam";
               _typeDescriptor.QualifiedName = "SwGenericAxisParam";
               _typeDescriptor.Description = "This meta-class describes a specific parameter of a generic axis. The name of the parameter is defined through a reference to a parameter type defined on a corresponding axis type. The value of the parameter is given here in case that it is not changeable during calibration. Example is shift / offset in a fixed axis.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor.Name = "SwGenericAxisParamTypeRef";
               descriptor.XsdName = "SW-GENERIC-AXIS-PARAM-TYPE-REF";
               descriptor.QualifiedName = "SwGenericAxisParam.swGenericAxisParamType";
               descriptor.Description = "Parameter type defined on a corresponding axis type. References can only be made to axis parameters types which are defined within the referenced axis type.";
               // The type is a reference, not the parameter type itself. Its Dest descriptor
               // points to ISwGenericAxisParamType.
               descriptor.TypeDescriptors.Add(ISwGenericAxisParamTypeObjectRefHelper.TypeDescriptor);
               descriptor.LowerMultiplicity = 0;
               descriptor.UpperMultiplicity = 1;
               descriptor.LifeCycleStatus = "valid";
               IPropertyDescriptor descriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor2.Name = "Vfs";
               descriptor2.XsdName = "VF";
               descriptor2.QualifiedName = "SwGenericAxisParam.vf";
               descriptor2.Description = "This attribute represents the value of the generic axis parameter.";
               descriptor2.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
               descriptor2.LowerMultiplicity = 0;
               // Zero or more values with no upper limit.
               descriptor2.UpperMultiplicity = int.MaxValue;
               // Ordered, so the position of each value is significant. LatestBindingTime limits
               // the variation points on these values to pre-compile binding.
               descriptor2.IsOrdered = true;
               descriptor2.LatestBindingTime = "preCompileTime";
               descriptor2.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
