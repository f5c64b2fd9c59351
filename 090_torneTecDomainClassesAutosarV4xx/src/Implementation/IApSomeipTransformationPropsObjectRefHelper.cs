/*
 * Lazily builds and caches the metadata descriptor for the reference interface that points at
 * ApSomeipTransformationProps objects. The descriptor has one required Dest property whose allowed
 * target type is the descriptor from IApSomeipTransformationPropsHelper. Reading that descriptor
 * while building this one starts that helper's own lazy construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IApSomeipTransformationPropsObjectRefHelper
	{
		#region Type Descriptor

		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null) 
				{
					// As in the other helpers, the field is set first so that the self-reference
					// added to the realized-interface list returns this object instead of
					// recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IApSomeipTransformationPropsObjectRef));
					_typeDescriptor.XsdName = "IApSomeipTransformationPropsObjectRef";
					_typeDescriptor.QualifiedName = "ApSomeipTransformationPropsRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ApSomeipTransformationProps";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IApSomeipTransformationPropsObjectRefHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectRefHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IRefHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);

					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "Dest";
						pd.XsdName = "DEST";
						// Unlike the other property descriptors, Dest gets no QualifiedName.
						pd.Description = @"Attribute DEST.";
						((ICollection<ITypeDescriptor>)pd.TypeDescriptors).Add(IApSomeipTransformationPropsHelper.TypeDescriptor);
						// Bounds of 1..1 make the target mandatory and single: each reference
						// names exactly one destination.
						pd.LowerMultiplicity = 1;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}

				}

				return _typeDescriptor;
			}
		}

		#endregion
	}
}
