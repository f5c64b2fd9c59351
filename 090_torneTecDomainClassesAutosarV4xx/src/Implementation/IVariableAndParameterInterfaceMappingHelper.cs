/*
 * Lazily creates the shared descriptor for IVariableAndParameterInterfaceMapping and records its
 * names and status. It registers the descriptor as realizing itself plus nine more interface
 * descriptors fetched from other helpers, and defines one collection property, DataMappings. Each
 * helper read may build that helper's own descriptor on first use, so the first read here can
 * cascade through many helpers. DataMappings is the only property among these descriptors marked
 * splittable.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IVariableAndParameterInterfaceMappingHelper
    {
	   private static ITypeDescriptor _typeDescriptor;
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
		     if (_typeDescriptor == null) 
		     {
		        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IVariableAndParameterInterfaceMapping));
		        _typeDescriptor.XsdName = "IVariableAndParameterInterfaceMapping";
		        _typeDescriptor.QualifiedName = "VariableAndParameterInterfaceMapping";
		        _typeDescriptor.Description = "Defines the mapping of VariableDataPrototypes or ParameterDataPrototypes in context of two different SenderReceiverInterfaces, NvDataInterfaces or ParameterInterfaces.";
		        _typeDescriptor.IsInterface = true;
		        _typeDescriptor.LifeCycleStatus = "valid";
		        // The self-add works only because the field was assigned above; the getter returns
		        // that same, still-filling instance.
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		        var propertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
		        propertyDescriptor9.Name = "DataMappings";
		        propertyDescriptor9.XsdName = "DATA-MAPPINGS";
		        propertyDescriptor9.QualifiedName = "VariableAndParameterInterfaceMapping.dataMapping";
		        propertyDescriptor9.Description = "Defines the mapping of two particular VariableDataPrototypes or ParameterDataPrototypes with unequal names and/or unequal semantic (resolution or range) in context of two different SenderReceiverInterfaces, NvDataInterfaces or ParameterInterfaces";
		        propertyDescriptor9.TypeDescriptors.Add(IDataPrototypeMappingHelper.TypeDescriptor);
		        propertyDescriptor9.LowerMultiplicity = 0;
		        // 2147483647 is int.MaxValue, used as the upper bound so the number of data
		        // mappings has no practical limit; lower 0 allows none at all.
		        propertyDescriptor9.UpperMultiplicity = 2147483647;
		        propertyDescriptor9.IsSplitable = true;
		        // The split key repeats the last segment of QualifiedName, dataMapping.
		        propertyDescriptor9.Splitkey = "dataMapping";
		        propertyDescriptor9.LifeCycleStatus = "valid";
		     }
		     return _typeDescriptor;
	      }
	   }	   
    }
}
