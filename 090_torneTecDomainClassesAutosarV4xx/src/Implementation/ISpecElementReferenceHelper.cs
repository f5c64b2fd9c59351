/*
 * Lazily builds and caches the type descriptor for the specification element reference interface.
 * The scope descriptors in the files that follow list it among their realized interfaces. Its
 * realized list holds itself plus the identifiable and referrable chain, and it declares one
 * property, AlternativeName.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISpecElementReferenceHelper
   {
      
      /// <summary>
      /// Shared by every caller once set. A null value is the only signal that the build below
      /// still has to run.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
     get
     {
        if (_typeDescriptor == null)
        {               
           // Assigning the field first means the self-entry below resolves to this object. So does
           // a helper that reads this getter while its own build is running, such as
           // ISpecElementScopeHelper.
           _typeDescriptor = new TypeDescriptor(typeof(ISpecElementReference));
           _typeDescriptor.XsdName = @"ISpecElementReference";
           _typeDescriptor.QualifiedName = @"SpecElementReference";
           _typeDescriptor.Description = @"This is a reference to a specification element in the Autosar standard.";
           _typeDescriptor.IsInterface = true;
           _typeDescriptor.LifeCycleStatus = @"valid";
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);   
           
           // pd is a reused handle. It is null until AddNew returns the entry to fill.
           IPropertyDescriptor pd = default(IPropertyDescriptor);
           
           // Add Property AlternativeName
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"AlternativeName";
           pd.XsdName = @"ALTERNATIVE-NAME"; 
           pd.QualifiedName = @"SpecElementReference.alternativeName";
           pd.Description = @"Alternative name of a specification element if its name doesnt fit into the shortName. E.g. because the name contains spaces.";
           // 0..1: AlternativeName may be absent and holds at most one value. Unlike the reference
           // and time properties in the other helpers, it gets no TypeDescriptors entry.
           pd.LowerMultiplicity = 0;
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";            
     }
        return _typeDescriptor;
      }
   }


 }
}
