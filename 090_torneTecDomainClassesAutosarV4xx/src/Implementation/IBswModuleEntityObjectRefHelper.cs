/*
 * Builds and caches the descriptor for the IBswModuleEntityObjectRef reference interface. It lists
 * itself and three further interfaces as realized, and declares one property, Dest, whose target
 * may be any of three entity descriptors. The field is set before the self-reference, so reads
 * made during the build return this same object.
 */
#pragma warning disable 109

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	///  Interface for IBswModuleEntityObjectRef.
	///  Interface for object reference. Valid target types are:
	///     BswCalledEntity
	///     BswInterruptEntity
	///     BswSchedulableEntity
	/// </summary>
	public class IBswModuleEntityObjectRefHelper
	{

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleEntityObjectRef));
					_typeDescriptor.XsdName = "IBswModuleEntityObjectRef";
					_typeDescriptor.QualifiedName = "BswModuleEntityRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswCalledEntity     BswInterruptEntity     BswSchedulableEntity";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the instance just stored above, not a second build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "Dest";
						p.XsdName = "DEST";
						p.Description = "Attribute DEST.";
						// Three target descriptors are registered, so Dest accepts a
						// BswCalledEntity, BswInterruptEntity or BswSchedulableEntity.
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswCalledEntityHelper.TypeDescriptor);
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswInterruptEntityHelper.TypeDescriptor);
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswSchedulableEntityHelper.TypeDescriptor);
						// Dest must appear exactly once, with lower and upper bound both 1. It
						// also gets no QualifiedName, unlike the properties in the other two
						// helpers.
						p.LowerMultiplicity = 1;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
