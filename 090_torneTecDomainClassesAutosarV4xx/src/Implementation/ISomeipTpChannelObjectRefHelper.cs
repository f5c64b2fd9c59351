using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipTpChannelObjectRefHelper
	
	/// <summary>
	/// Helper class providing constant type informations for class ISomeipTpChannelObjectRef.
	/// </summary>
	public class ISomeipTpChannelObjectRefHelper
	{
		//--------------- properties ---------------

		static ITypeDescriptor _typeDescriptor; // the type descriptor

		/// <summary>Gets the type descriptor. The method ensures a prepared descriptor that is fully initialized.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			// Builds the reference descriptor once and caches it.
			get
			{
				if(_typeDescriptor==null) // ensure a prepared descriptor
				{
					// Set before the self-add so that the TypeDescriptor read there returns this
					// object.
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipTpChannelObjectRef));
					_typeDescriptor.XsdName = "ISomeipTpChannelObjectRef";
					_typeDescriptor.QualifiedName = "SomeipTpChannelRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     SomeipTpChannel";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 

				
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						// Dest has no qualified name, unlike the other properties in these files.
						desc.Name = @"Dest";
						desc.XsdName = @"DEST";
						desc.Description = @"Attribute DEST.";
						// Reading the channel helper here builds the channel descriptor if it is
						// not yet cached.
						desc.TypeDescriptors.Add(ISomeipTpChannelHelper.TypeDescriptor);
						// Lower and upper bounds of 1 make the destination mandatory and
						// single-valued.
						desc.LowerMultiplicity = 1;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
				} // if
				return _typeDescriptor; // the completed and initialized one
			}
		}
	}
	#endregion
}
