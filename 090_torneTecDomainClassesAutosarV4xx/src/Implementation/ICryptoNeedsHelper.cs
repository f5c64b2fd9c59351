/*
 * Lazily creates and caches the descriptor for the crypto needs interface, recording its names and
 * the service-needs chain of interfaces it realizes. Unlike the other helpers here, it adds no
 * property records of its own, and its life-cycle status is candidate rather than valid.
 */
using System.Diagnostics;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for managing instances of ICryptoNeeds interface.
	/// </summary>
	[DebuggerStepThrough()]
	public class ICryptoNeedsHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; after that it holds the single shared
		/// descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns a TypeDescriptor for ICryptoNeeds interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Assigned before the self-add below so that the re-entrant read finds a value
					// instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoNeeds));
					_typeDescriptor.XsdName = "ICryptoNeeds";
					_typeDescriptor.QualifiedName = "CryptoNeeds";
					_typeDescriptor.Description = "Specifies the abstract needs on the configuration of Crypto.";
					_typeDescriptor.IsInterface = true;
					// Marked candidate, whereas every other descriptor built in these helpers is
					// marked valid.
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Re-enters the getter, which now returns the stored instance, so the
					// descriptor lists itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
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
