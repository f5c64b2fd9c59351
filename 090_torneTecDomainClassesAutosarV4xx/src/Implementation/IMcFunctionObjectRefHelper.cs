/*
 * Builds, on first access, the descriptor for a reference object whose single Dest slot targets
 * the McFunction descriptor. The field is set before any other helper is read, which lets the
 * mutual reads between this helper and IMcFunctionHelper come to an end.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:     McFunction
    /// </summary>
	public class IMcFunctionObjectRefHelper
    {
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Assigned first so that the self-read below and the read coming back from
					// IMcFunctionHelper both get this object rather than recursing.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMcFunctionObjectRef) );
					_typeDescriptor.XsdName = "IMcFunctionObjectRef";
					_typeDescriptor.QualifiedName = "McFunctionRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     McFunction";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
				
			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				
        IPropertyDescriptor M_8B6B6CD2_CB0D_4cf0_9269_ECA7FE15ED0F = _typeDescriptor.PropertyDescriptors.AddNew();
        M_8B6B6CD2_CB0D_4cf0_9269_ECA7FE15ED0F.Name = "Dest";
        M_8B6B6CD2_CB0D_4cf0_9269_ECA7FE15ED0F.XsdName = "DEST";
        M_8B6B6CD2_CB0D_4cf0_9269_ECA7FE15ED0F.Description = "Attribute DEST.";
        // If IMcFunctionHelper started the build, this returns its partly filled descriptor; slots
        // added to that object later are still seen here, because it is the same object.
        M_8B6B6CD2_CB0D_4cf0_9269_ECA7FE15ED0F.TypeDescriptors.Add(IMcFunctionHelper.TypeDescriptor);
        // Lower and upper bound both 1: a reference carries exactly one destination.
        M_8B6B6CD2_CB0D_4cf0_9269_ECA7FE15ED0F.LowerMultiplicity = 1;
        M_8B6B6CD2_CB0D_4cf0_9269_ECA7FE15ED0F.UpperMultiplicity = 1;
        M_8B6B6CD2_CB0D_4cf0_9269_ECA7FE15ED0F.LifeCycleStatus = "valid";
        
				}
				return _typeDescriptor;
			}
		}
		
    }
}
