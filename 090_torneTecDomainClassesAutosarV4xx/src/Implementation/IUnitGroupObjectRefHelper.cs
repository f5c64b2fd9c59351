/*
 * Lazily builds and caches the descriptor for IUnitGroupObjectRef, a reference interface whose
 * single required Dest property is typed by the IUnitGroup descriptor. The first read therefore
 * also builds IUnitGroupHelper's descriptor, which in turn builds the unit-reference and unit
 * descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides metadata about the interface IUnitGroupObjectRef.
	/// </summary>
	public class IUnitGroupObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides a descriptor that supplies metadata about the interface IUnitGroupObjectRef.
		/// </summary>
		/// <value>The TypeDescriptor for the interface IUnitGroupObjectRef.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the realizations and Dest are filled in. This way
					// the self-add below, and any re-entry from another helper, return this
					// instance.
					_typeDescriptor = new TypeDescriptor(typeof(IUnitGroupObjectRef));
					_typeDescriptor.XsdName = @"IUnitGroupObjectRef";
					_typeDescriptor.QualifiedName = @"UnitGroupRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     UnitGroup";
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
						// Dest has lower and upper multiplicity 1, so exactly one target is
						// required. Unlike the properties in the other helpers, it gets no
						// QualifiedName.
						pd.Name = @"Dest";
						pd.XsdName = @"DEST";
						pd.Description = @"Attribute DEST.";
						pd.TypeDescriptors.Add(IUnitGroupHelper.TypeDescriptor);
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
