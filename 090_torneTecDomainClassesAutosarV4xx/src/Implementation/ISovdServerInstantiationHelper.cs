/*
 * Builds the metadata descriptor for the SOVD server instantiation interface the first time it is
 * read, then returns that same instance on every later read. The descriptor holds its schema name,
 * qualified name, description and lifecycle status. It also lists the realized interfaces, taken
 * from other helpers' TypeDescriptor getters, and one optional property. A first read can
 * therefore start the one-time setup of every helper it lists.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISovdServerInstantiationHelper
   {
      
      /// <summary>
      /// Null until the first read of TypeDescriptor; from then on it holds the built descriptor
      /// for as long as the type is loaded.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
     get
     {
        if (_typeDescriptor == null)
        {               
           // The field is assigned before any other helper is read. The self-entry added below
           // therefore gets this instance back instead of recursing into a second build.
           _typeDescriptor = new TypeDescriptor(typeof(ISovdServerInstantiation));
           _typeDescriptor.XsdName = @"ISovdServerInstantiation";
           _typeDescriptor.QualifiedName = @"SovdServerInstantiation";
           _typeDescriptor.Description = @"This meta-class represents the configuration of an SOVD server.";
           _typeDescriptor.IsInterface = true;
           _typeDescriptor.LifeCycleStatus = @"candidate";
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISovdServerInstantiationHelper.TypeDescriptor);
           // The realized list runs from the SOVD module level out to IAutosarObjectHelper, in the
           // order written. Each Add reads that helper's getter, which builds its descriptor if it
           // is still null.
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);   
           
           // pd starts as null and is only used after AddNew supplies a descriptor, which the
           // following lines fill in place.
           IPropertyDescriptor pd = default(IPropertyDescriptor);
           
           // Add Property ComponentQualifier
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"ComponentQualifier";
           pd.XsdName = @"COMPONENT-QUALIFIER"; 
           pd.QualifiedName = @"SovdServerInstantiation.componentQualifier";
           pd.Description = @"This attributes described the component qualifier used to compose an SOVD query. [LifeCycleStatus = CANDIDATE!!!]";
           // Lower 0 and upper 1 make ComponentQualifier an optional single value. No
           // TypeDescriptors entry is added for it.
           pd.LowerMultiplicity = 0;
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"candidate";            
     }
        // Later reads skip the block and return the stored instance, along with any changes
        // callers have made to it.
        return _typeDescriptor;
      }
   }


 }
}
