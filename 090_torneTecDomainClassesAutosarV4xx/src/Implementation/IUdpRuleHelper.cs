using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides metadata about the interface IUdpRule.
	/// </summary>
	public class IUdpRuleHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides a descriptor that supplies metadata about the interface IUdpRule.
		/// </summary>
		/// <value>The TypeDescriptor for the interface IUdpRule.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything is filled in, so a nested or recursive
					// read of TypeDescriptor during the set-up below gets this same instance
					// instead of building a second one.
					_typeDescriptor = new TypeDescriptor(typeof(IUdpRule));
					_typeDescriptor.XsdName = @"IUdpRule";
					_typeDescriptor.QualifiedName = @"UdpRule";
					_typeDescriptor.Description = @"Configuration of UDP filter rules.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"candidate";

					// Initialize interface realizations.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The entry added just above is this descriptor itself; it resolves to the
					// instance already stored in the field rather than starting construction
					// again.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				// Later reads skip the set-up and return the instance built on the first read.
				return _typeDescriptor;
			}
		}
	}
}
