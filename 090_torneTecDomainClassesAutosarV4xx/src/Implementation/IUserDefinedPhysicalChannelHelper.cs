/*
 * Creates and caches the metadata descriptor for the IUserDefinedPhysicalChannel interface on
 * first access, and returns one shared instance from every read of TypeDescriptor. It records the
 * names, lifecycle status and the realized interface descriptors taken from other helpers. It
 * declares no property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element allows the modeling of arbitrary Physical Channels.
	/// </summary>
	public class IUserDefinedPhysicalChannelHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be set here, before the realized list is filled, because the
					// list's first entry reads this same getter.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedPhysicalChannel));
					_typeDescriptor.XsdName = "IUserDefinedPhysicalChannel";
					_typeDescriptor.QualifiedName = "UserDefinedPhysicalChannel";
					_typeDescriptor.Description = @"This element allows the modeling of arbitrary Physical Channels.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This works only because the field was set above. The nested read of
					// TypeDescriptor sees a non-null value and returns this partly built instance,
					// which places the descriptor first in its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
