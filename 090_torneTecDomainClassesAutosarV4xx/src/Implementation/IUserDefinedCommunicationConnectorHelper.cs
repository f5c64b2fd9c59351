/*
 * Builds and caches the descriptor for IUserDefinedCommunicationConnector, made up of eight
 * realized interface descriptors and no properties of its own. The first read assigns the field
 * and then adds the type itself, followed by the communication connector, identifiable,
 * referrable, base object and variation-point descriptors. Each of these is read from its helper's
 * TypeDescriptor and built there on first use. Later reads return the same object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element allows the modeling of arbitrary Communication Connectors.
    /// </summary>
    public class IUserDefinedCommunicationConnectorHelper
    {
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The field is assigned before any Add so that the self-reference below sees a
					// non-null field and gets this instance, which avoids unbounded recursion into
					// the getter.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedCommunicationConnector));
					_typeDescriptor.XsdName = "IUserDefinedCommunicationConnector";
					_typeDescriptor.QualifiedName = "UserDefinedCommunicationConnector";
					_typeDescriptor.Description = "This element allows the modeling of arbitrary Communication Connectors.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The type is listed among its own realized interfaces, the same way the other
					// helpers here do it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
