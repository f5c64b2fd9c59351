/*
 * Lazily builds and caches the descriptor for a feature-and-attribute condition expression. It
 * realizes the formula expression and base object descriptors. It declares one mixed-content
 * property whose items may be attribute definition references, feature references or string
 * objects. These are the same three types the separate item-interface helper names, though this
 * descriptor does not refer to that helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	
	/// <summary>
	/// A boolean expression that has the syntax of the AUTOSAR formula language but uses
	/// only references to features or feature attributes (not system constants) as
	/// operands.
	/// </summary>
	public class IFmConditionByFeaturesAndAttributesHelper
	{
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            // Setting the field before filling it in keeps the self-reference below from
	            // starting a second build.
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmConditionByFeaturesAndAttributes));
	            _typeDescriptor.XsdName = "IFmConditionByFeaturesAndAttributes";
	            _typeDescriptor.QualifiedName = "FMConditionByFeaturesAndAttributes";
	            _typeDescriptor.Description = "A boolean expression that has the syntax of the AUTOSAR formula language but uses only references to features or feature attributes (not system constants) as operands.";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	            IPropertyDescriptor aProp2 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp2.Name = "MixedContentItems";
	            aProp2.XsdName = "MixedContentItems";
	            aProp2.Description = "Mixed content collection. Valid element types are:     FmAttributeDefAttributeObjectRef     FmFeatureFeatureObjectRef     StringObject";
	            // Allowed item types are added in the order attribute reference, feature
	            // reference, string, which matches the order in the description text.
	            aProp2.TypeDescriptors.Add(IFmAttributeDefObjectRefHelper.TypeDescriptor);
	            aProp2.TypeDescriptors.Add(IFmFeatureObjectRefHelper.TypeDescriptor);
	            aProp2.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
	            aProp2.LowerMultiplicity = 0;
	            // Lower 0 and upper int.MaxValue give an unbounded list that may be empty;
	            // MixedContentItems gets no QualifiedName, unlike the named properties elsewhere.
	            aProp2.UpperMultiplicity = int.MaxValue;
	            aProp2.LifeCycleStatus = "valid";
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
