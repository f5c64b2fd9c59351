/*
 * Lazily builds the shared descriptor for IVariableDataPrototype: names, status, eleven realized
 * interfaces including itself, and one optional InitValue property. InitValue accepts any of
 * twelve value-specification kinds and lists one type descriptor per kind, each taken from the
 * matching helper. Reading this descriptor for the first time therefore also builds all twelve of
 * those helpers' descriptors if they are not cached yet. Every later read returns the cached
 * instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IVariableDataPrototypeHelper
    {
	   private static ITypeDescriptor _typeDescriptor;
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
		     if (_typeDescriptor == null) 
		     {
		        // Creation and assignment come first, because the self-add below relies on the
		        // field being non-null so it does not re-enter this block.
		        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IVariableDataPrototype));
		        _typeDescriptor.XsdName = "IVariableDataPrototype";
		        _typeDescriptor.QualifiedName = "VariableDataPrototype";
		        _typeDescriptor.Description = "A VariableDataPrototype represents a formalized generic piece of information that is typically mutable by the application software layer. VariableDataPrototype is used in various contexts and the specific context gives the otherwise generic VariableDataPrototype a dedicated semantics.";
		        _typeDescriptor.IsInterface = true;
		        _typeDescriptor.LifeCycleStatus = "valid";
		        // This is a self-reference: the getter returns the field assigned above, so the
		        // descriptor appears among its own realized interfaces.
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		        var propertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor11.Name = "InitValue";
		        propertyDescriptor11.XsdName = "INIT-VALUE";
		        propertyDescriptor11.QualifiedName = "VariableDataPrototype.initValue";
		        propertyDescriptor11.Description = "Specifies initial value(s) of the VariableDataPrototype This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
		        // InitValue gets several type descriptors instead of one. Each Add widens the set
		        // of concrete types the property may hold; here they are the twelve value
		        // specifications also named in the IVariableDataPrototype_InitValue choice
		        // description.
		        propertyDescriptor11.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
		        propertyDescriptor11.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
		        // Even with twelve allowed types, the 0..1 multiplicity permits at most one
		        // initial value object, or none.
		        propertyDescriptor11.LowerMultiplicity = 0;
		        propertyDescriptor11.UpperMultiplicity = 1;
		        propertyDescriptor11.LifeCycleStatus = "valid";
		     }
		     return _typeDescriptor;
	      }
	   }	   
    }
}
