/*
 * Builds, on first read, the one descriptor that describes the IFloatValueVariationPoint
 * interface, and returns that same instance on every later read. It lists the interfaces the type
 * realizes by reading other helpers' descriptors. It declares one unbounded mixed-content
 * property, whose allowed item types also come from helper descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	
	/// <summary>
	/// This class represents an attribute value variation point for Float attributes.
	/// Note that this class might be used in the extended meta-model only
	/// </summary>
	public class IFloatValueVariationPointHelper
	{
	   /// <summary>
	   /// Cached descriptor; it is null until the first read of TypeDescriptor and is never reset
	   /// here.
	   /// </summary>
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            // The field is assigned before it is filled in, so any read that comes back into
	            // this getter during construction sees a non-null value and returns this instance
	            // instead of recursing without end.
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFloatValueVariationPoint));
	            _typeDescriptor.XsdName = "IFloatValueVariationPoint";
	            _typeDescriptor.QualifiedName = "FloatValueVariationPoint";
	            _typeDescriptor.Description = "This class represents an attribute value variation point for Float attributes. Note that this class might be used in the extended meta-model only";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            // Reads TypeDescriptor again; since the field is already set, this adds the
	            // descriptor being built to its own realized-interface list.
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	            IPropertyDescriptor aProp1 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp1.Name = "MixedContentItems";
	            aProp1.XsdName = "MixedContentItems";
	            aProp1.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
	            aProp1.TypeDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
	            aProp1.TypeDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
	            aProp1.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
	            aProp1.LowerMultiplicity = 0;
	            // Lower 0 and upper int.MaxValue make this an unbounded list that may be empty.
	            aProp1.UpperMultiplicity = int.MaxValue;
	            aProp1.LifeCycleStatus = "valid";
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
