/*
 * Lazily builds and caches the descriptor for the items of the features-and-system-constants
 * condition's mixed-content collection. It has no properties and realizes only itself and the base
 * object descriptor. The four allowed item types are named in its description but not linked as
 * descriptors, and its qualified name repeats its XSD name.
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
	///     SwSystemconstSyscStringSyscStringObjectRef
	///     SwSystemconstSyscSyscObjectRef
	///     FmFeatureFeatureObjectRef
	///     StringObject
	/// </summary>
	public class IFmConditionByFeaturesAndSwSystemconsts_MixedContentItemHelper
	{
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            // Assigning the field before filling it in keeps the self-reference below from
	            // recursing.
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem));
	            _typeDescriptor.XsdName = "IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem";
	            _typeDescriptor.QualifiedName = "IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem";
	            _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     FmFeatureFeatureObjectRef     StringObject";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            // Reading TypeDescriptor here returns the instance under construction, which
	            // therefore lists itself as a realized interface.
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
