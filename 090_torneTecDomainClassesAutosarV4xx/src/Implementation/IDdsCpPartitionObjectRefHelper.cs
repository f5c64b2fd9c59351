/*
 * Lazily builds and caches the descriptor for IDdsCpPartitionObjectRef, a reference type whose one
 * property, Dest, points at a partition. Unlike the other helpers here, it is marked valid rather
 * than candidate. Its first read builds the partition descriptor.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

	/// <summary>
	/// The type with the types descriptor for the interface <see cref="IDdsCpPartitionObjectRef"/>.
	/// </summary>
	public class IDdsCpPartitionObjectRefHelper
	{
		/// <summary>
		/// Null until first read, then the instance every caller shares.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The type descriptor of the type <see cref="IDdsCpPartitionObjectRef"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before filling, so the getter's own read of TypeDescriptor returns
					// this instance instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IDdsCpPartitionObjectRef));
					_typeDescriptor.XsdName = @"IDdsCpPartitionObjectRef";
					_typeDescriptor.QualifiedName = @"DdsCpPartitionRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DdsCpPartition";
					_typeDescriptor.IsInterface = true;
					// Valid here, while the partition descriptor that Dest points to is marked
					// candidate.
					_typeDescriptor.LifeCycleStatus = @"valid";
					//-- RealizedInterface References --
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					//-- Add Property descriptor for Property Dest --
					IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
					// Dest gets no QualifiedName, unlike the properties of the other helpers.
					propertyDescriptorDest.Name = @"Dest";
					propertyDescriptorDest.XsdName = @"DEST";
					propertyDescriptorDest.Description = @"Attribute DEST.";
					propertyDescriptorDest.TypeDescriptors.Add(IDdsCpPartitionHelper.TypeDescriptor);
					// Bounds 1 and 1 make Dest required and single, so a reference names exactly
					// one partition.
					propertyDescriptorDest.LowerMultiplicity = 1;
					propertyDescriptorDest.UpperMultiplicity = 1;
					propertyDescriptorDest.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
