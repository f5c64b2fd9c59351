/*
 * Lazily builds and caches the descriptor for the items of the feature-and-attribute condition's
 * mixed-content collection. It declares no properties and realizes only itself and the base object
 * descriptor. The allowed item types appear only in its description text, not as linked
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	
	/// <summary>
	/// Interface for the elements in a choice collection. Valid element types are:
	///     FmAttributeDefAttributeObjectRef
	///     FmFeatureFeatureObjectRef
	///     StringObject
	/// </summary>
	public class IFmConditionByFeaturesAndAttributes_MixedContentItemHelper
	{
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            // The field is set before the self-reference below, so that read returns this
	            // instance instead of re-entering construction.
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmConditionByFeaturesAndAttributes_MixedContentItem));
	            _typeDescriptor.XsdName = "IFmConditionByFeaturesAndAttributes_MixedContentItem";
	            _typeDescriptor.QualifiedName = "IFmConditionByFeaturesAndAttributes_MixedContentItem";
	            _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     FmAttributeDefAttributeObjectRef     FmFeatureFeatureObjectRef     StringObject";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
