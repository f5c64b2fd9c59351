/*
 * Lazily builds the descriptor for the specification scope interface. Its realized list is short,
 * only itself and the base object descriptor. Its single property is an unbounded list typed by
 * the specification document scope descriptor. A first read here can therefore start a chain of
 * builds: document scope, then element scope, then element reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISpecificationScopeHelper
   {
      
      /// <summary>
      /// Null only before the first read; then it is the shared, cached descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
     get
     {
        if (_typeDescriptor == null)
        {               
           // Assigned before the nested helper reads, so the self-entry gets this instance rather
           // than recursing.
           _typeDescriptor = new TypeDescriptor(typeof(ISpecificationScope));
           _typeDescriptor.XsdName = @"ISpecificationScope";
           _typeDescriptor.QualifiedName = @"SpecificationScope";
           _typeDescriptor.Description = @"Specification of the relevant subset of Autosar specifications.";
           _typeDescriptor.IsInterface = true;
           _typeDescriptor.LifeCycleStatus = @"valid";
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecificationScopeHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);   
           
           // Placeholder until AddNew supplies the property entry.
           IPropertyDescriptor pd = default(IPropertyDescriptor);
           
           // Add Property SpecificationDocumentScopes
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"SpecificationDocumentScopes";
           pd.XsdName = @"SPECIFICATION-DOCUMENT-SCOPES"; 
           pd.QualifiedName = @"SpecificationScope.specificationDocumentScope";
           pd.Description = @"The Autosar or custom specifications that contain that are considered in this Data Exchange Point.";
           // Reading ISpecificationDocumentScopeHelper.TypeDescriptor here builds that descriptor
           // on its first use.
           pd.TypeDescriptors.Add(ISpecificationDocumentScopeHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           // int.MaxValue marks an unbounded list; zero entries is allowed.
           pd.UpperMultiplicity = int.MaxValue;
           pd.LifeCycleStatus = @"valid";            
     }
        return _typeDescriptor;
      }
   }


 }
}
