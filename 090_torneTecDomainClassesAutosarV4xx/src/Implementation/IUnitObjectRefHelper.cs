using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides metadata about the interface IUnitObjectRef.
	/// </summary>
	public class IUnitObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides a descriptor that supplies metadata about the interface IUnitObjectRef.
		/// </summary>
		/// <value>The TypeDescriptor for the interface IUnitObjectRef.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set first because IUnitHelper, read below for Dest, builds its
					// own references and may come back here.
					_typeDescriptor = new TypeDescriptor(typeof(IUnitObjectRef));
					_typeDescriptor.XsdName = @"IUnitObjectRef";
					_typeDescriptor.QualifiedName = @"UnitRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     Unit";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Initialize interface realizations.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Initialize properties
					{
						// 'Dest' [1]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"Dest";
						pd.XsdName = @"DEST";
						pd.Description = @"Attribute DEST.";
						// Dest points to the unit type through IUnitHelper, so reading this
						// descriptor also builds the unit descriptor if it does not exist yet.
						pd.TypeDescriptors.Add(IUnitHelper.TypeDescriptor);
						// Bounds of 1 and 1 require exactly one target.
						pd.LowerMultiplicity = 1;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
