/*
 * Lazily builds and caches the metadata descriptor for the ITdEventVfbObjectRef reference
 * interface. It realizes the generic reference and object descriptors and has one required DEST
 * property listing six allowed target descriptors. Several of those targets, such as the trigger
 * and variable-data-prototype helpers, build their own VFB chains when first read. Setting this
 * field first keeps any lookup that comes back here from recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;


	#region Type descriptor

	/// <summary>
	/// Helper class for interface <see cref = "ITdEventVfbObjectRef" />
	/// </summary>
	public class ITdEventVfbObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before anything else, so the self-entry below and any path that
					// returns here receive this instance.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventVfbObjectRef));
					_typeDescriptor.XsdName = "ITdEventVfbObjectRef";
					_typeDescriptor.QualifiedName = "TdEventVfbRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     TdEventModeDeclaration     TdEventOperation     TdEventTrigger " +
						"    TdEventVariableDataPrototype     TdEventVfbPortGroup     TdEventVfbReference";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Description for base type TdEventVfbObjectRef
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbObjectRefHelper.TypeDescriptor);

					// Description for base type TdEventObjectRef
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);

					// Description for base type Ref
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);

					// Description for base type ARObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor propDescr;
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					// DEST has no QualifiedName. Each of the six adds below registers one
					// permitted target type, and each may build that target's descriptor on first
					// use.
					propDescr.Name = "Dest";
					propDescr.XsdName = "DEST";
					propDescr.Description = "Attribute DEST.";
					propDescr.TypeDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor);
					propDescr.TypeDescriptors.Add(ITdEventOperationHelper.TypeDescriptor);
					propDescr.TypeDescriptors.Add(ITdEventTriggerHelper.TypeDescriptor);
					propDescr.TypeDescriptors.Add(ITdEventVariableDataPrototypeHelper.TypeDescriptor);
					propDescr.TypeDescriptors.Add(ITdEventVfbPortGroupHelper.TypeDescriptor);
					propDescr.TypeDescriptors.Add(ITdEventVfbReferenceHelper.TypeDescriptor);
					// A value of exactly 1 for both bounds means each reference carries one
					// destination, which must be one of the six types listed.
					propDescr.LowerMultiplicity = 1;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				// All reads after the first return this shared instance directly.
				return _typeDescriptor;
			}
		}
	}


	#endregion Type descriptor
}
