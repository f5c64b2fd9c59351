/*
 * Lazily builds the shared descriptor for IVariableDataPrototypeInSystemInstanceRef, with three
 * realized interfaces (itself included) and four reference properties. The properties run from an
 * ordered list of component prototype references, through a root composition reference and a
 * required port reference, to an optional target data prototype reference. The first read also
 * builds the descriptors of the referenced helpers. Later reads return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IVariableDataPrototypeInSystemInstanceRefHelper
    {
	   private static ITypeDescriptor _typeDescriptor;
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
		     if (_typeDescriptor == null) 
		     {
		        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IVariableDataPrototypeInSystemInstanceRef));
		        _typeDescriptor.XsdName = "IVariableDataPrototypeInSystemInstanceRef";
		        _typeDescriptor.QualifiedName = "VariableDataPrototypeInSystemInstanceRef";
		        _typeDescriptor.Description = "Interface for class VariableDataPrototypeInSystemInstanceRef.";
		        _typeDescriptor.IsInterface = true;
		        _typeDescriptor.LifeCycleStatus = "valid";
		        // The field is already set, so this read returns the same instance and the
		        // descriptor lists itself.
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		        var propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor4.Name = "ContextComponentRefs";
		        propertyDescriptor4.XsdName = "CONTEXT-COMPONENT-REF";
		        propertyDescriptor4.QualifiedName = "VariableDataPrototypeInSystemInstanceRef.contextComponent";
		        propertyDescriptor4.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
		        propertyDescriptor4.LowerMultiplicity = 0;
		        // An upper bound of int.MaxValue, together with IsOrdered below, gives an
		        // unbounded list whose order is kept as given.
		        propertyDescriptor4.UpperMultiplicity = 2147483647;
		        propertyDescriptor4.IsOrdered = true;
		        propertyDescriptor4.LifeCycleStatus = "valid";
		        var propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor5.Name = "ContextCompositionRef";
		        propertyDescriptor5.XsdName = "CONTEXT-COMPOSITION-REF";
		        propertyDescriptor5.QualifiedName = "VariableDataPrototypeInSystemInstanceRef.contextComposition";
		        // This uses the same root composition helper as the contextRootComposition
		        // property of VariableAccessInEcuInstanceRef.
		        propertyDescriptor5.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
		        propertyDescriptor5.LowerMultiplicity = 0;
		        propertyDescriptor5.UpperMultiplicity = 1;
		        propertyDescriptor5.LifeCycleStatus = "valid";
		        var propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor6.Name = "ContextPortRef";
		        propertyDescriptor6.XsdName = "CONTEXT-PORT-REF";
		        propertyDescriptor6.QualifiedName = "VariableDataPrototypeInSystemInstanceRef.contextPort";
		        propertyDescriptor6.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
		        // ContextPortRef is the only property of this descriptor with lower multiplicity
		        // 1, so a valid instance carries exactly one port reference.
		        propertyDescriptor6.LowerMultiplicity = 1;
		        propertyDescriptor6.UpperMultiplicity = 1;
		        propertyDescriptor6.LifeCycleStatus = "valid";
		        var propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor7.Name = "TargetDataPrototypeRef";
		        propertyDescriptor7.XsdName = "TARGET-DATA-PROTOTYPE-REF";
		        propertyDescriptor7.QualifiedName = "VariableDataPrototypeInSystemInstanceRef.targetDataPrototype";
		        propertyDescriptor7.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
		        propertyDescriptor7.LowerMultiplicity = 0;
		        propertyDescriptor7.UpperMultiplicity = 1;
		        propertyDescriptor7.LifeCycleStatus = "valid";
		     }
		     return _typeDescriptor;
	      }
	   }	   
    }
}
