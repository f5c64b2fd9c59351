/*
 * Lazily builds and caches the descriptor for ISwcSupportedFeature. It carries only its name,
 * description and realized interfaces, with no property descriptors of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	public class ISwcSupportedFeatureHelper {

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the type descriptor.</summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {

					// Create the TypeDescriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcSupportedFeature));

					_typeDescriptor.XsdName = "ISwcSupportedFeature";
					_typeDescriptor.QualifiedName = "SwcSupportedFeature";
					_typeDescriptor.Description = "This meta-class represents a abstract base class for features that can be supported by a RunnableEntity.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is set before this line, so the self-reference returns the same
					// object instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcSupportedFeatureHelper.TypeDescriptor);
					// Adds the communication buffer locking and base object descriptors after
					// itself. These are read through their helpers' getters, which may build them
					// here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationBufferLockingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				// Every read after the first returns the cached instance.
				return _typeDescriptor;
			}
		}
	}
}
