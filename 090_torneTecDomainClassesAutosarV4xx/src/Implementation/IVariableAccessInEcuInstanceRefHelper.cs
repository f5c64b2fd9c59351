/*
 * Builds, on first read, one shared descriptor for the IVariableAccessInEcuInstanceRef interface:
 * its XSD and qualified names, the interfaces it realizes, and three optional single-valued
 * reference properties. The getter stores the new instance in the static field before filling it
 * in. It then reads the TypeDescriptor of other helper classes, which builds those descriptors too
 * if they have not been read yet. Every later read returns the same cached object, so all callers
 * share one mutable descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IVariableAccessInEcuInstanceRefHelper
    {
	   /// <summary>
	   /// Stays null until TypeDescriptor is first read, then holds the built descriptor.
	   /// </summary>
	   private static ITypeDescriptor _typeDescriptor;
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
		     if (_typeDescriptor == null) 
		     {
		        // The field is assigned before anything else. The self-reference below, and any
		        // helper that reads this property back while it builds, then see a non-null field
		        // and get this instance instead of recursing without end.
		        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IVariableAccessInEcuInstanceRef));
		        _typeDescriptor.XsdName = "IVariableAccessInEcuInstanceRef";
		        _typeDescriptor.QualifiedName = "VariableAccessInEcuInstanceRef";
		        _typeDescriptor.Description = "Interface for class VariableAccessInEcuInstanceRef.";
		        _typeDescriptor.IsInterface = true;
		        _typeDescriptor.LifeCycleStatus = "valid";
		        // This reads this very property. Because the field is already set, the descriptor
		        // is added to its own realized-interface list.
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		        var propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor3.Name = "ContextRootCompositionRef";
		        propertyDescriptor3.XsdName = "CONTEXT-ROOT-COMPOSITION-REF";
		        propertyDescriptor3.QualifiedName = "VariableAccessInEcuInstanceRef.contextRootComposition";
		        propertyDescriptor3.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
		        // Lower 0 and upper 1 make each of these three references optional and
		        // single-valued.
		        propertyDescriptor3.LowerMultiplicity = 0;
		        propertyDescriptor3.UpperMultiplicity = 1;
		        propertyDescriptor3.LifeCycleStatus = "valid";
		        var propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor4.Name = "ContextAtomicComponentRef";
		        propertyDescriptor4.XsdName = "CONTEXT-ATOMIC-COMPONENT-REF";
		        propertyDescriptor4.QualifiedName = "VariableAccessInEcuInstanceRef.contextAtomicComponent";
		        propertyDescriptor4.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
		        propertyDescriptor4.LowerMultiplicity = 0;
		        propertyDescriptor4.UpperMultiplicity = 1;
		        propertyDescriptor4.LifeCycleStatus = "valid";
		        var propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor5.Name = "TargetVariableAccessRef";
		        propertyDescriptor5.XsdName = "TARGET-VARIABLE-ACCESS-REF";
		        propertyDescriptor5.QualifiedName = "VariableAccessInEcuInstanceRef.targetVariableAccess";
		        propertyDescriptor5.TypeDescriptors.Add(IVariableAccessObjectRefHelper.TypeDescriptor);
		        propertyDescriptor5.LowerMultiplicity = 0;
		        propertyDescriptor5.UpperMultiplicity = 1;
		        propertyDescriptor5.LifeCycleStatus = "valid";
		     }
		     return _typeDescriptor;
	      }
	   }	   
    }
}
