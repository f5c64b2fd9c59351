/*
 * Lazily builds and caches the descriptor for the item interface of the float variation point's
 * mixed-content collection. Unlike the owning type's descriptor, it declares no properties. It
 * realizes only itself and the base object descriptor, and its qualified name is the same as its
 * XSD name.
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
	///     StringObject
	/// </summary>
	public class IFloatValueVariationPoint_MixedContentItemHelper
	{
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            // Assigning the field first lets the self-reference below read back this same
	            // instance rather than starting a second build.
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFloatValueVariationPoint_MixedContentItem));
	            _typeDescriptor.XsdName = "IFloatValueVariationPoint_MixedContentItem";
	            _typeDescriptor.QualifiedName = "IFloatValueVariationPoint_MixedContentItem";
	            _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            // The allowed item types are named only in the description text above; none are
	            // linked here as descriptors.
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
