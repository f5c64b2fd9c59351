/*
 * Lazily builds and caches the descriptor for the reference interface that points at a
 * SwitchAsynchronousTrafficShaperGroupEntry. It has the same shape as the
 * SwGenericAxisParamTypeObjectRef descriptor: it realizes itself plus the AUTOSAR object
 * reference, generic reference and base object descriptors, and it declares one mandatory Dest
 * property. The type of Dest comes from ISwitchAsynchronousTrafficShaperGroupEntryHelper, whose
 * descriptor is built on demand here if it is still unset.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// Interface for object reference. Valid target types are:     SwitchAsynchronousTrafficShaperGroupEntry
   /// </summary>
   public class ISwitchAsynchronousTrafficShaperGroupEntryObjectRefHelper
   {
      /// <summary>
      /// This property returns the ITypeDescriptor instance for the referenced type ISwitchAsynchronousTrafficShaperGroupEntryObjectRef.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               _typeDescriptor = new TypeDescriptor(typeof(ISwitchAsynchronousTrafficShaperGroupEntryObjectRef));
               _typeDescriptor.XsdName = "ISwitchAsynchronousTrafficShaperGroupEntryObjectRef";
               _typeDescriptor.QualifiedName = "SwitchAsynchronousTrafficShaperGroupEntryRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwitchAsynchronousTrafficShaperGroupEntry";
               _typeDescriptor.IsInterface = true;
               // The reference itself is valid even though its target type is marked candidate,
               // because each descriptor keeps its own status.
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor.Name = "Dest";
               descriptor.XsdName = "DEST";
               descriptor.Description = "Attribute DEST.";
               // Reading the target helper's TypeDescriptor creates that descriptor on first
               // access. That helper does not read this one's descriptor, so no cycle arises
               // between the two.
               descriptor.TypeDescriptors.Add(ISwitchAsynchronousTrafficShaperGroupEntryHelper.TypeDescriptor);
               descriptor.LowerMultiplicity = 1;
               descriptor.UpperMultiplicity = 1;
               descriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
