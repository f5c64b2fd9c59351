/*
 * Lazily builds and caches the shared type descriptor for IPhmSupervision. It holds names, a
 * description, a "valid" status and a realized chain from itself through the identifiable and
 * referrable descriptors to IAutosarObject, and it declares no properties. The first read of
 * TypeDescriptor builds it, and later reads return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>This is the public helper class of the Autosar IPhmSupervision interface.
    /// <para>
    /// <para>
    ///	<para>Description:</para>
    ///	<para>Defines explicitly that NO supervision shall be applied for a set of SupervisionCheckpoints.<para>
    /// </para>
    /// </summary>
	public class IPhmSupervisionHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first so the self-reference added below returns this instance
					// rather than recursing into construction.
					_typeDescriptor = new TypeDescriptor(typeof(IPhmSupervision));
					_typeDescriptor.XsdName = "IPhmSupervision";
					_typeDescriptor.QualifiedName = "PhmSupervision";
					_typeDescriptor.Description = "Defines explicitly that NO supervision shall be applied for a set of SupervisionCheckpoints.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
