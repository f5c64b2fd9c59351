/*
 * Lazily builds and caches the shared type descriptor for IPhmStateReference. It realizes only
 * itself, the function-group state reference descriptor and the IAutosarObject descriptor, and it
 * declares no properties. The first read of TypeDescriptor constructs it, and later reads return
 * the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>This is the public helper class of the Autosar IPhmStateReference interface.
    /// <para>
    /// <para>
    ///	<para>Description:</para>
    ///	<para>Definition of state dependency.<para>
    /// </para>
    /// </summary>
	public class IPhmStateReferenceHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self-reference below so the nested getter call returns
					// this instance instead of building another.
					_typeDescriptor = new TypeDescriptor(typeof(IPhmStateReference));
					_typeDescriptor.XsdName = "IPhmStateReference";
					_typeDescriptor.QualifiedName = "PhmStateReference";
					_typeDescriptor.Description = "Definition of state dependency.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionGroupPhmStateReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
