/*
 * Lazily builds the shared descriptor for IVariableDataPrototypeInCompositionInstanceRef, with
 * four realized interfaces (itself included) and three properties. The properties are an ordered
 * list of component prototype references, then single optional references to a context port and to
 * the target variable data prototype. The first read also triggers the descriptors of the
 * reference helpers it names. Every later read returns the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IVariableDataPrototypeInCompositionInstanceRefHelper
    {
	   private static ITypeDescriptor _typeDescriptor;
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
		     if (_typeDescriptor == null) 
		     {
		        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IVariableDataPrototypeInCompositionInstanceRef));
		        _typeDescriptor.XsdName = "IVariableDataPrototypeInCompositionInstanceRef";
		        _typeDescriptor.QualifiedName = "VariableDataPrototypeInCompositionInstanceRef";
		        _typeDescriptor.Description = "This meta-class represents the ability to define an InstanceRef to a VariableDataPrototype in the context of a CompositionSwComponentType.";
		        _typeDescriptor.IsInterface = true;
		        _typeDescriptor.LifeCycleStatus = "valid";
		        // The field is already assigned, so this read yields the same instance and the
		        // descriptor lists itself.
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		        var propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
		        // The C# name is plural while the XSD name is singular, which fits a property that
		        // holds many values.
		        propertyDescriptor4.Name = "ContextSwComponentPrototypeRefs";
		        propertyDescriptor4.XsdName = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
		        propertyDescriptor4.QualifiedName = "VariableDataPrototypeInCompositionInstanceRef.contextSwComponentPrototype";
		        propertyDescriptor4.Description = "This represents the nested structure of SwComponentPrototypes.";
		        propertyDescriptor4.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
		        propertyDescriptor4.LowerMultiplicity = 0;
		        // int.MaxValue as the upper bound leaves the list length without a practical
		        // limit.
		        propertyDescriptor4.UpperMultiplicity = 2147483647;
		        // The entries describe a nested structure of prototypes, so IsOrdered keeps their
		        // sequence instead of treating them as an unordered set.
		        propertyDescriptor4.IsOrdered = true;
		        propertyDescriptor4.LifeCycleStatus = "valid";
		        var propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor5.Name = "ContextPortPrototypeRef";
		        propertyDescriptor5.XsdName = "CONTEXT-PORT-PROTOTYPE-REF";
		        propertyDescriptor5.QualifiedName = "VariableDataPrototypeInCompositionInstanceRef.contextPortPrototype";
		        propertyDescriptor5.Description = "This represents a reference to a context PortPrototype.";
		        propertyDescriptor5.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
		        propertyDescriptor5.LowerMultiplicity = 0;
		        propertyDescriptor5.UpperMultiplicity = 1;
		        propertyDescriptor5.LifeCycleStatus = "valid";
		        var propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor6.Name = "TargetVariableDataPrototypeRef";
		        propertyDescriptor6.XsdName = "TARGET-VARIABLE-DATA-PROTOTYPE-REF";
		        propertyDescriptor6.QualifiedName = "VariableDataPrototypeInCompositionInstanceRef.targetVariableDataPrototype";
		        propertyDescriptor6.Description = "This represents the target VariableDataPrototype.";
		        propertyDescriptor6.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
		        // The target reference is optional too (lower 0), like the context port above.
		        propertyDescriptor6.LowerMultiplicity = 0;
		        propertyDescriptor6.UpperMultiplicity = 1;
		        propertyDescriptor6.LifeCycleStatus = "valid";
		     }
		     return _typeDescriptor;
	      }
	   }	   
    }
}
