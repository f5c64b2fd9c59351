/*
 * Builds the metadata descriptor for the IFunctionGroupStateInFunctionGroupSetInstanceRef
 * interface on first read and caches it for all later reads. The build records names and status,
 * then lists the realized interfaces: itself, the instance-ref descriptor and the base object
 * descriptor. It then adds two reference properties. The context property points at a mode
 * declaration group prototype and the target property points at a mode declaration; each is
 * optional and single-valued.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Use this static class to get the type descriptor for interface <see cref=" IFunctionGroupStateInFunctionGroupSetInstanceRef"/>. 
    /// Interface for class FunctionGroupStateInFunctionGroupSetInstanceRef.
    /// </summary>
    public class IFunctionGroupStateInFunctionGroupSetInstanceRefHelper
    {
    	/// <summary>
    	/// Null until the first read of TypeDescriptor; afterwards it is the shared descriptor
    	/// returned to every caller.
    	/// </summary>
    	private static ITypeDescriptor _typeDescriptor;
    	/// <summary>
    	/// This property provides the type descriptor for interface <see cref=" IFunctionGroupStateInFunctionGroupSetInstanceRef"/> which provides meta information about the type itself.
    	/// </summary>
    	public static ITypeDescriptor TypeDescriptor
    	{
    		get
    		{
    			if (_typeDescriptor == null)
    			{
    				// Assigned before the realized-interface list is filled, so the self-reference
    				// below finds a non-null field and returns this object rather than starting
    				// the build again.
    				_typeDescriptor = new TypeDescriptor( typeof( IFunctionGroupStateInFunctionGroupSetInstanceRef));
    				_typeDescriptor.XsdName = "IFunctionGroupStateInFunctionGroupSetInstanceRef";
    				_typeDescriptor.QualifiedName = "FunctionGroupStateInFunctionGroupSetInstanceRef";
    				_typeDescriptor.Description = "Interface for class FunctionGroupStateInFunctionGroupSetInstanceRef.";
    				_typeDescriptor.IsInterface = true;
    				_typeDescriptor.LifeCycleStatus = "valid";
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpInstanceRefHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
    				#region ContextModeDeclarationGroupPrototypeRef
    				// The context property is appended before the target property, so it comes
    				// first in the property list.
    				IPropertyDescriptor contextModeDeclarationGroupPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
    				contextModeDeclarationGroupPrototypeRef.Name = "ContextModeDeclarationGroupPrototypeRef";
    				contextModeDeclarationGroupPrototypeRef.XsdName = @"CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
    				contextModeDeclarationGroupPrototypeRef.QualifiedName = @"FunctionGroupStateInFunctionGroupSetInstanceRef.contextModeDeclarationGroupPrototype";
    				contextModeDeclarationGroupPrototypeRef.TypeDescriptors.Add( IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
    				// Bounds 0..1: the context reference may be absent and holds at most one
    				// prototype reference.
    				contextModeDeclarationGroupPrototypeRef.LowerMultiplicity = 0;
    				contextModeDeclarationGroupPrototypeRef.UpperMultiplicity = 1;
    				contextModeDeclarationGroupPrototypeRef.LifeCycleStatus = "valid";
    				#endregion

    				#region TargetModeDeclarationRef
    				IPropertyDescriptor targetModeDeclarationRef = _typeDescriptor.PropertyDescriptors.AddNew();
    				targetModeDeclarationRef.Name = "TargetModeDeclarationRef";
    				targetModeDeclarationRef.XsdName = @"TARGET-MODE-DECLARATION-REF";
    				targetModeDeclarationRef.QualifiedName = @"FunctionGroupStateInFunctionGroupSetInstanceRef.targetModeDeclaration";
    				targetModeDeclarationRef.TypeDescriptors.Add( IModeDeclarationObjectRefHelper.TypeDescriptor);
    				// Same 0..1 bounds as the context reference: the target mode declaration
    				// reference is optional and single.
    				targetModeDeclarationRef.LowerMultiplicity = 0;
    				targetModeDeclarationRef.UpperMultiplicity = 1;
    				targetModeDeclarationRef.LifeCycleStatus = "valid";
    				#endregion
    			}
    			// Returns the cached descriptor, whether it was built in this call or in an
    			// earlier one.
    			return _typeDescriptor;
    		}
    	}
    }
}
