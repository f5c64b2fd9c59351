/*
 * Lazily builds and caches the descriptor for a condition expression over features and system
 * constants. It has the same shape as the feature-and-attribute condition descriptor and realizes
 * the formula expression and base object descriptors. Its one mixed-content property allows four
 * item types: two kinds of system constant reference, feature references and string objects.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	
	/// <summary>
	/// A boolean expression that has the syntax of the AUTOSAR formula language and may use
	/// references to features or system constants as operands.
	/// </summary>
	public class IFmConditionByFeaturesAndSwSystemconstsHelper
	{
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            // The field is assigned first, so the self-reference in the realized-interface
	            // list reads back this instance.
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmConditionByFeaturesAndSwSystemconsts));
	            _typeDescriptor.XsdName = "IFmConditionByFeaturesAndSwSystemconsts";
	            _typeDescriptor.QualifiedName = "FMConditionByFeaturesAndSwSystemconsts";
	            _typeDescriptor.Description = "A boolean expression that has the syntax of the AUTOSAR formula language and may use references to features or system constants as operands.";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	            IPropertyDescriptor aProp2 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp2.Name = "MixedContentItems";
	            aProp2.XsdName = "MixedContentItems";
	            aProp2.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     FmFeatureFeatureObjectRef     StringObject";
	            // The two system-constant reference types are the same ones the float variation
	            // point descriptor allows; the feature reference is added after them and strings
	            // come last.
	            aProp2.TypeDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
	            aProp2.TypeDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
	            aProp2.TypeDescriptors.Add(IFmFeatureObjectRefHelper.TypeDescriptor);
	            aProp2.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
	            aProp2.LowerMultiplicity = 0;
	            // An upper bound of int.MaxValue stands for an unbounded list, and a lower bound
	            // of 0 lets it be empty.
	            aProp2.UpperMultiplicity = int.MaxValue;
	            aProp2.LifeCycleStatus = "valid";
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
