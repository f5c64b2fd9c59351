/*
 * Builds and caches the descriptor for a reference object whose one required Dest property points
 * at a TlvDataIdDefinitionSet. The Dest target type is taken from ITlvDataIdDefinitionSetHelper.
 * So the first read here can build the set descriptor and, through it, the definition descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
	/// <summary>
	/// Helper class for interface ITlvDataIdDefinitionSetObjectRef. 
	/// </summary>
	public class ITlvDataIdDefinitionSetObjectRefHelper
	{
			
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is cached before the self-add below, so that read returns
					// this instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITlvDataIdDefinitionSetObjectRef));
					_typeDescriptor.XsdName = "ITlvDataIdDefinitionSetObjectRef";
					_typeDescriptor.QualifiedName = "TlvDataIdDefinitionSetRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     TlvDataIdDefinitionSet";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 
					
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
										
					// This realizes the generic reference interfaces, not the identifiable and
					// packageable ones that the set descriptor itself realizes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		
					#region Add all properties
		
					#region Dest
		
					{
						// No qualified name is set for Dest, unlike the TLV properties in the
						// definition and set helpers.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"Dest";
						propertyDescriptor.XsdName = @"DEST";
						propertyDescriptor.Description = @"Attribute DEST.";
						propertyDescriptor.TypeDescriptors.Add(ITlvDataIdDefinitionSetHelper.TypeDescriptor);
		
						// A lower and upper multiplicity of 1 make Dest mandatory and single: a
						// reference of this kind must name exactly one set.
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"valid"; 

					}

					#endregion // Dest

					#endregion // Add all properties
				}
				return _typeDescriptor;
			}
		}
	}
}
