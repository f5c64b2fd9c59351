using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Use this static class to get the type descriptor for interface <see cref=" IFunctionInhibitionNeeds"/>. 
    /// Specifies the abstract needs on the configuration of the Function Inhibition Manager for one Function Identifier (FID). This class currently contains no attributes. Its name can be regarded as a symbol identifying the FID from the viewpoint of the component or module which owns this class.
    /// </summary>
    public class IFunctionInhibitionNeedsHelper
    {
    	/// <summary>
    	/// Cached descriptor, created on the first read.
    	/// </summary>
    	private static ITypeDescriptor _typeDescriptor;
    	/// <summary>
    	/// This property provides the type descriptor for interface <see cref=" IFunctionInhibitionNeeds"/> which provides meta information about the type itself.
    	/// </summary>
    	public static ITypeDescriptor TypeDescriptor
    	{
    		get
    		{
    			// This block builds the descriptor only once.
    			if (_typeDescriptor == null)
    			{
    				// The field is set before the self-reference below, so that read returns this
    				// instance.
    				_typeDescriptor = new TypeDescriptor( typeof( IFunctionInhibitionNeeds));
    				_typeDescriptor.XsdName = "IFunctionInhibitionNeeds";
    				_typeDescriptor.QualifiedName = "FunctionInhibitionNeeds";
    				_typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Function Inhibition Manager for one Function Identifier (FID). This class currently contains no attributes. Its name can be regarded as a symbol identifying the FID from the viewpoint of the component or module which owns this class.";
    				_typeDescriptor.IsInterface = true;
    				_typeDescriptor.LifeCycleStatus = "valid";
    				// The descriptor lists itself, then the same service-needs base chain that the
    				// availability needs type uses.
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceNeedsHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
    				// No property descriptors are added. This type carries only what it inherits
    				// from its base interfaces.
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
    			}
    			// Reads after the first return the same cached instance.
    			return _typeDescriptor;
    		}
    	}
    }
}
