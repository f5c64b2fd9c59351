/*
 * Builds, on the first read only, the descriptor for the specification document scope interface
 * and returns the cached instance on every later read. It realizes both the element scope and
 * element reference descriptors, so a first read can build those two as well. It declares two
 * properties: an optional reference to custom documentation, typed by the documentation reference
 * helper, and an unbounded list of document element scopes.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISpecificationDocumentScopeHelper
   {
      
      /// <summary>
      /// Static cache; after the first build it is never reset here.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
     get
     {
        if (_typeDescriptor == null)
        {               
           // Stored before the helpers below are read, so the self-entry and any nested read of
           // this getter get this same partly filled object.
           _typeDescriptor = new TypeDescriptor(typeof(ISpecificationDocumentScope));
           _typeDescriptor.XsdName = @"ISpecificationDocumentScope";
           _typeDescriptor.QualifiedName = @"SpecificationDocumentScope";
           _typeDescriptor.Description = @"Represents a standardized or custom specification document such as Software Component Template, Main Requirements, Specification of Communication, etc. Autosar specifications are referenced via their title.";
           _typeDescriptor.IsInterface = true;
           _typeDescriptor.LifeCycleStatus = @"valid";
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecificationDocumentScopeHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);   
           
           // Reused for both properties. Each AddNew call yields the next entry, and pd points at
           // it while it is filled.
           IPropertyDescriptor pd = default(IPropertyDescriptor);
           
           // Add Property CustomDocumentation
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           // Name carries the Ref suffix while QualifiedName uses customDocumentation. The value
           // type is the documentation object reference descriptor, not the documentation
           // descriptor itself.
           pd.Name = @"CustomDocumentationRef";
           pd.XsdName = @"CUSTOM-DOCUMENTATION-REF"; 
           pd.QualifiedName = @"SpecificationDocumentScope.customDocumentation";
           pd.Description = @"reference to a custom defined specification.";
           pd.TypeDescriptors.Add(IDocumentationObjectRefHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           // 0..1: at most one custom documentation reference.
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";
           
           // Add Property DocumentElementScopes
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"DocumentElementScopes";
           pd.XsdName = @"DOCUMENT-ELEMENT-SCOPES"; 
           pd.QualifiedName = @"SpecificationDocumentScope.documentElementScope";
           pd.Description = @"An element with a name or ID that is specified in the Specification Document.";
           // Reading IDocumentElementScopeHelper here can start that helper's own one-time build.
           pd.TypeDescriptors.Add(IDocumentElementScopeHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           // An upper bound of int.MaxValue marks the list as unbounded. Zero up to any number of
           // element scopes are allowed.
           pd.UpperMultiplicity = int.MaxValue;
           pd.LifeCycleStatus = @"valid";            
     }
        return _typeDescriptor;
      }
   }


 }
}
