/*
 * Lazily builds and caches the descriptor for IFmAttributeValue, which realizes only itself and
 * the base object descriptor. It declares two optional single-valued properties. DefinitionRef is
 * typed by the reference descriptor from IFmAttributeDefObjectRefHelper, and Value has no type
 * descriptor added. A first read here can therefore build the reference descriptor, which in turn
 * reads the attribute definition descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	
	/// <summary>
	/// This defines a value for the attribute that is referred to in the role definition.
	/// </summary>
	public class IFmAttributeValueHelper
	{
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmAttributeValue));
	            _typeDescriptor.XsdName = "IFmAttributeValue";
	            _typeDescriptor.QualifiedName = "FMAttributeValue";
	            _typeDescriptor.Description = "This defines a value for the attribute that is referred to in the role definition.";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            // The field already holds the new instance, so this read returns it and adds the
	            // descriptor to its own realized-interface list.
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	            IPropertyDescriptor aProp4 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp4.Name = "DefinitionRef";
	            aProp4.XsdName = "DEFINITION-REF";
	            aProp4.QualifiedName = "FMAttributeValue.definition";
	            aProp4.Description = "This refers to the definition of this attribute.";
	            aProp4.TypeDescriptors.Add(IFmAttributeDefObjectRefHelper.TypeDescriptor);
	            aProp4.LowerMultiplicity = 0;
	            aProp4.UpperMultiplicity = 1;
	            // Among the descriptors built here, DefinitionRef is the only property marked as
	            // an identity contributor; Value is not.
	            aProp4.IsIdentityContributor = true;
	            aProp4.LifeCycleStatus = "valid";
	            IPropertyDescriptor aProp2 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp2.Name = "Value";
	            aProp2.XsdName = "VALUE";
	            aProp2.QualifiedName = "FMAttributeValue.value";
	            aProp2.Description = "This represents the value of this attribute.";
	            // Like DefaultValue in the attribute definition descriptor, Value carries no type
	            // descriptor, only its 0..1 multiplicity.
	            aProp2.LowerMultiplicity = 0;
	            aProp2.UpperMultiplicity = 1;
	            aProp2.LifeCycleStatus = "valid";
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
