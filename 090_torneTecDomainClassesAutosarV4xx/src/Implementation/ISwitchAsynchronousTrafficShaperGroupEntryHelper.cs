/*
 * Lazily builds and caches the descriptor for the ISwitchAsynchronousTrafficShaperGroupEntry
 * interface. The type has life cycle status candidate, unlike the valid status of the other
 * descriptors here. It realizes the identifiable, multilanguage referrable, referrable, referrable
 * object and base object descriptors, so it takes on their naming and identity properties. Its own
 * single property is MaximumResidenceTime.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// Defines an Asynchronous Traffic Shapter (ATS) Group for a switch.
   /// </summary>
   public class ISwitchAsynchronousTrafficShaperGroupEntryHelper
   {
      /// <summary>
      /// This property returns the ITypeDescriptor instance for the referenced type ISwitchAsynchronousTrafficShaperGroupEntry.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               _typeDescriptor = new TypeDescriptor(typeof(ISwitchAsynchronousTrafficShaperGroupEntry));
               _typeDescriptor.XsdName = "ISwitchAsynchronousTrafficShaperGroupEntry";
               _typeDescriptor.QualifiedName = "SwitchAsynchronousTrafficShaperGroupEntry";
               _typeDescriptor.Description = "Defines an Asynchronous Traffic Shapter (ATS) Group for a switch.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "candidate";
               // The self-reference works because the field is already set, so the getter returns
               // the instance under construction rather than entering its creation branch again.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor.Name = "MaximumResidenceTime";
               descriptor.XsdName = "MAXIMUM-RESIDENCE-TIME";
               descriptor.QualifiedName = "SwitchAsynchronousTrafficShaperGroupEntry.maximumResidenceTime";
               descriptor.Description = "Defines the maximum duration limit for which frames can reside in a switch (in seconds). [LifeCycleStatus = CANDIDATE!!!]";
               // No type descriptor is added for this property, so its value type is not described
               // here. Lower 0 and upper 1 make it optional and single-valued: either absent or
               // one duration, given in seconds according to the description.
               descriptor.LowerMultiplicity = 0;
               descriptor.UpperMultiplicity = 1;
               descriptor.LifeCycleStatus = "candidate";
            }
            return _typeDescriptor;
         }
      }
   }
}
