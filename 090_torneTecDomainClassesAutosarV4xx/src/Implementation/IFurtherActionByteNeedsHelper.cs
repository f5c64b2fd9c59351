using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Use this static class to get the type descriptor for interface <see cref=" IFurtherActionByteNeeds"/>. 
    /// The FurtherActionByteNeeds indicates that the software-component is able to provide the "further action byte" to the DoIp Service Component.
    /// </summary>
    public class IFurtherActionByteNeedsHelper
    {
    	/// <summary>
    	/// Cached descriptor, created on the first read.
    	/// </summary>
    	private static ITypeDescriptor _typeDescriptor;
    	/// <summary>
    	/// This property provides the type descriptor for interface <see cref=" IFurtherActionByteNeeds"/> which provides meta information about the type itself.
    	/// </summary>
    	public static ITypeDescriptor TypeDescriptor
    	{
    		get
    		{
    			// This block runs only while the field is null.
    			if (_typeDescriptor == null)
    			{
    				// The field is assigned before the self-reference, so that read returns this
    				// instance.
    				_typeDescriptor = new TypeDescriptor( typeof( IFurtherActionByteNeeds));
    				_typeDescriptor.XsdName = "IFurtherActionByteNeeds";
    				_typeDescriptor.QualifiedName = "FurtherActionByteNeeds";
    				_typeDescriptor.Description = "The FurtherActionByteNeeds indicates that the software-component is able to provide the \"further action byte\" to the DoIp Service Component.";
    				_typeDescriptor.IsInterface = true;
    				_typeDescriptor.LifeCycleStatus = "valid";
    				// The descriptor lists itself, then the DoIp service needs type, then the
    				// generic service-needs chain.
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IDoIpServiceNeedsHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceNeedsHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
    				// No property descriptors follow. All attributes come from the realized
    				// interfaces.
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
    			}
    			// Reads after the first return the same cached instance.
    			return _typeDescriptor;
    		}
    	}
    }
}
