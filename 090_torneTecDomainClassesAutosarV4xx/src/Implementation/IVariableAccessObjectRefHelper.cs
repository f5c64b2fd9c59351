/*
 * Lazily builds and caches the single descriptor for the IVariableAccessObjectRef interface. It
 * lists itself and three more descriptors as realized interfaces, and defines one required Dest
 * property whose target type comes from IVariableAccessHelper.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IVariableAccessObjectRefHelper
    {
	   private static ITypeDescriptor _typeDescriptor;
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
		     if (_typeDescriptor == null) 
		     {
		        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IVariableAccessObjectRef));
		        _typeDescriptor.XsdName = "IVariableAccessObjectRef";
		        _typeDescriptor.QualifiedName = "VariableAccessRef";
		        _typeDescriptor.Description = "Interface for object reference. Valid target types are:     VariableAccess";
		        _typeDescriptor.IsInterface = true;
		        _typeDescriptor.LifeCycleStatus = "valid";
		        // The field is already set, so this read returns the instance under construction
		        // and the descriptor lists itself.
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		        var propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor4.Name = "Dest";
		        propertyDescriptor4.XsdName = "DEST";
		        propertyDescriptor4.Description = "Attribute DEST.";
		        propertyDescriptor4.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
		        // Lower and upper are both 1, so exactly one Dest target is expected, unlike the
		        // optional references in the neighbouring descriptors.
		        propertyDescriptor4.LowerMultiplicity = 1;
		        propertyDescriptor4.UpperMultiplicity = 1;
		        propertyDescriptor4.LifeCycleStatus = "valid";
		     }
		     return _typeDescriptor;
	      }
	   }	   
    }
}
