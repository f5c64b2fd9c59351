using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Use this static class to get the type descriptor for interface <see cref=" IFunctionInhibitionNeedsObjectRef"/>. 
    /// Interface for object reference. Valid target types are: 
    ///   FunctionInhibitionNeeds
    /// </summary>
    public class IFunctionInhibitionNeedsObjectRefHelper
    {
    	/// <summary>
    	/// Cached descriptor for the reference type, created on the first read.
    	/// </summary>
    	private static ITypeDescriptor _typeDescriptor;
    	/// <summary>
    	/// This property provides the type descriptor for interface <see cref=" IFunctionInhibitionNeedsObjectRef"/> which provides meta information about the type itself.
    	/// </summary>
    	public static ITypeDescriptor TypeDescriptor
    	{
    		get
    		{
    			// This block builds the descriptor once, so Dest is added only once.
    			if (_typeDescriptor == null)
    			{
    				// The field is assigned before the self-reference below, so that read does not
    				// recurse.
    				_typeDescriptor = new TypeDescriptor( typeof( IFunctionInhibitionNeedsObjectRef));
    				_typeDescriptor.XsdName = "IFunctionInhibitionNeedsObjectRef";
    				// The qualified name ends in "Ref", not "ObjectRef", unlike the XSD name.
    				_typeDescriptor.QualifiedName = "FunctionInhibitionNeedsRef";
    				_typeDescriptor.Description = "Interface for object reference. Valid target types are:     FunctionInhibitionNeeds";
    				_typeDescriptor.IsInterface = true;
    				_typeDescriptor.LifeCycleStatus = "valid";
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
                    #region Dest
                    // Dest is the only property, and it names the type this reference points to.
                    IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = "Dest";
    				dest.XsdName = @"DEST";
                    // Dest sets no QualifiedName. Only the name, XSD name and description identify
                    // it.
                    dest.Description = @"Attribute DEST.";
                    // Dest targets the needs type itself, while the availability needs type
                    // reaches it through this reference type.
                    dest.TypeDescriptors.Add( IFunctionInhibitionNeedsHelper.TypeDescriptor);
                    // Both bounds are 1, so a reference must have exactly one Dest.
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                    #endregion
                }
    			// Reads after the first return the same cached instance.
    			return _typeDescriptor;
    		}
    	}
    }
}
