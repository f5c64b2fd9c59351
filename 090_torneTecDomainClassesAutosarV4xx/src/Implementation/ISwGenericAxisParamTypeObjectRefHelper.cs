/*
 * Lazily builds and caches the descriptor for the ISwGenericAxisParamTypeObjectRef reference
 * interface. It realizes itself, the AUTOSAR object reference, the generic reference and the base
 * AUTOSAR object descriptors. It declares a single Dest property typed by
 * ISwGenericAxisParamTypeHelper's descriptor, so building this descriptor also builds the target
 * type's descriptor if no caller has done so yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// Interface for object reference. Valid target types are:     SwGenericAxisParamType
   /// </summary>
   public class ISwGenericAxisParamTypeObjectRefHelper
   {
      /// <summary>
      /// This property returns the ITypeDescriptor instance for the referenced type ISwGenericAxisParamTypeObjectRef.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               _typeDescriptor = new TypeDescriptor(typeof(ISwGenericAxisParamTypeObjectRef));
               _typeDescriptor.XsdName = "ISwGenericAxisParamTypeObjectRef";
               // The qualified name uses the Ref form of the target type's name, while XsdName
               // keeps the interface name.
               _typeDescriptor.QualifiedName = "SwGenericAxisParamTypeRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwGenericAxisParamType";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor.Name = "Dest";
               descriptor.XsdName = "DEST";
               descriptor.Description = "Attribute DEST.";
               descriptor.TypeDescriptors.Add(ISwGenericAxisParamTypeHelper.TypeDescriptor);
               // Lower and upper multiplicity of 1 make Dest mandatory and single, so every
               // reference of this kind points to exactly one parameter type.
               descriptor.LowerMultiplicity = 1;
               descriptor.UpperMultiplicity = 1;
               descriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
