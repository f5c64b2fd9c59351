using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Use this static class to get the type descriptor for interface <see cref=" IFunctionInhibitionAvailabilityNeeds"/>. 
    /// Specifies the abstract needs on the configuration of the Function Inhibition Manager to provide the control function for one Function Identifier (FID).
    /// </summary>
    public class IFunctionInhibitionAvailabilityNeedsHelper
    {
    	/// <summary>
    	/// Cached descriptor, null until the first read.
    	/// </summary>
    	private static ITypeDescriptor _typeDescriptor;
    	/// <summary>
    	/// This property provides the type descriptor for interface <see cref=" IFunctionInhibitionAvailabilityNeeds"/> which provides meta information about the type itself.
    	/// </summary>
    	public static ITypeDescriptor TypeDescriptor
    	{
    		get
    		{
    			// Property descriptors are added only on the first read, so each one appears once.
    			if (_typeDescriptor == null)
    			{
    				// The field is assigned first so that the self-reference below returns this
    				// instance rather than recursing.
    				_typeDescriptor = new TypeDescriptor( typeof( IFunctionInhibitionAvailabilityNeeds));
    				_typeDescriptor.XsdName = "IFunctionInhibitionAvailabilityNeeds";
    				_typeDescriptor.QualifiedName = "FunctionInhibitionAvailabilityNeeds";
    				_typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Function Inhibition Manager to provide the control function for one Function Identifier (FID).";
    				_typeDescriptor.IsInterface = true;
    				_typeDescriptor.LifeCycleStatus = "valid";
    				// The list starts with this descriptor and then the service-needs base chain,
    				// ending at the common object interface.
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceNeedsHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
    				#region ControlledFidRef
    				// This is the single property on the type.
    				IPropertyDescriptor controlledFidRef = _typeDescriptor.PropertyDescriptors.AddNew();
    				controlledFidRef.Name = "ControlledFidRef";
    				controlledFidRef.XsdName = @"CONTROLLED-FID-REF";
    				controlledFidRef.QualifiedName = @"FunctionInhibitionAvailabilityNeeds.controlledFid";
    				controlledFidRef.Description = @"This reference represents the controlled FID";
    				// The target is a reference object to function inhibition needs, so the FID is
    				// held through its ref type.
    				controlledFidRef.TypeDescriptors.Add( IFunctionInhibitionNeedsObjectRefHelper.TypeDescriptor);
    				// With bounds 0..1, at most one FID is referenced and the reference may be
    				// absent.
    				controlledFidRef.LowerMultiplicity = 0;
    				controlledFidRef.UpperMultiplicity = 1;
    				controlledFidRef.LifeCycleStatus = "valid";
    				#endregion
    			}
    			// Reads after the first return the same cached instance.
    			return _typeDescriptor;
    		}
    	}
    }
}
