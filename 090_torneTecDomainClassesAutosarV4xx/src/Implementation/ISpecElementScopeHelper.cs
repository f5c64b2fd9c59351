/*
 * Lazily builds the type descriptor for the specification element scope interface and caches it in
 * a static field. It realizes the specification element reference descriptor, so the first read
 * here also builds that one if it does not exist yet. It adds a single optional property, InScope.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISpecElementScopeHelper
   {
      
      /// <summary>
      /// Holds the one descriptor instance returned to all callers after the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
     get
     {
        if (_typeDescriptor == null)
        {               
           // Trace of a first read: the field is null, so this instance is stored. The self-entry
           // then returns it unchanged, and ISpecElementReferenceHelper.TypeDescriptor runs its
           // own one-time build.
           _typeDescriptor = new TypeDescriptor(typeof(ISpecElementScope));
           _typeDescriptor.XsdName = @"ISpecElementScope";
           _typeDescriptor.QualifiedName = @"SpecElementScope";
           _typeDescriptor.Description = @"This class defines if a specification element is relevant within the context of this data exchange point.";
           _typeDescriptor.IsInterface = true;
           _typeDescriptor.LifeCycleStatus = @"valid";
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
           // Because the field is already assigned, this nested call cannot re-enter this block.
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);   
           
           // Null placeholder that is replaced by the entry AddNew returns.
           IPropertyDescriptor pd = default(IPropertyDescriptor);
           
           // Add Property InScope
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"InScope";
           pd.XsdName = @"IN-SCOPE"; 
           pd.QualifiedName = @"SpecElementScope.inScope";
           pd.Description = @"indicates, if a specification element is relevant for this data exchange point. It is relevant if inScope==true. It is not relevant or dont care if inScope=false.";
           // InScope is optional and single-valued (0..1), and no TypeDescriptors entry is set for
           // it.
           pd.LowerMultiplicity = 0;
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";            
     }
        return _typeDescriptor;
      }
   }


 }
}
