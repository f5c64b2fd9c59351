/*
 * Lazily builds and caches the metadata descriptor for the ITdEventSwcObjectRef reference
 * interface. It records the interface's names, the reference-related interfaces it realizes, and
 * one required DEST property. DEST lists the descriptors a reference of this kind may point to.
 * One of them comes from ITdEventSwcInternalBehaviorReferenceHelper, whose own property points
 * back here, and that cycle ends because each field is set before the other helper is read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;


	#region Type descriptor

	/// <summary>
	/// Helper class for interface <see cref = "ITdEventSwcObjectRef" />
	/// </summary>
	public class ITdEventSwcObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the lists are filled. The self-entry added below and the
					// back-reference from ITdEventSwcInternalBehaviorReferenceHelper both receive
					// this instance.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventSwcObjectRef));
					_typeDescriptor.XsdName = "ITdEventSwcObjectRef";
					_typeDescriptor.QualifiedName = "TdEventSwcRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     TdEventSwcInternalBehavior     TdEventSwcInternalBehaviorReference";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Description for base type TdEventSwcObjectRef
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcObjectRefHelper.TypeDescriptor);

					// Description for base type TdEventObjectRef
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);

					// Description for base type Ref
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);

					// Description for base type ARObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor propDescr;
					// DEST gets no QualifiedName. Each descriptor added to its TypeDescriptors is
					// one permitted target type, two in this case.
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "Dest";
					propDescr.XsdName = "DEST";
					propDescr.Description = "Attribute DEST.";
					propDescr.TypeDescriptors.Add(ITdEventSwcInternalBehaviorHelper.TypeDescriptor);
					propDescr.TypeDescriptors.Add(ITdEventSwcInternalBehaviorReferenceHelper.TypeDescriptor);
					// Lower and upper bound of 1: exactly one destination per reference.
					propDescr.LowerMultiplicity = 1;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}


	#endregion Type descriptor
}
