/*
 * Lazily builds the shared descriptor for IMachineTiming, a draft-status type, with its realized
 * interfaces and one optional MachineRef property. The property's value type comes from
 * IMachineObjectRefHelper, which in turn reads IMachineHelper. The first read here can therefore
 * build all three descriptors in sequence.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Security.Cryptography;
	/// <summary>
	/// This meta-class represents the timing view for a machine.
	/// </summary>
	public class IMachineTimingHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// This is a type descriptor helper for the <see cref="IMachineTiming"/>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Construction runs only while no descriptor is cached.
				if (_typeDescriptor == null)
					{
						// Assigned before population so that re-entrant reads, such as the
						// self-read below, get this instance instead of recursing.
						_typeDescriptor = new TypeDescriptor(typeof(IMachineTiming));
						_typeDescriptor.XsdName = ("IMachineTiming");
						_typeDescriptor.QualifiedName = ("MachineTiming");
						_typeDescriptor.Description = ("This meta-class represents the timing view for a machine.");
						_typeDescriptor.IsInterface =(true);
						_typeDescriptor.LifeCycleStatus = ("draft");
						// Adds the descriptor under construction to its own realized list.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
						{ // begin property descriptor block
							IPropertyDescriptor p = default(IPropertyDescriptor);
							// Appends the single property entry that the following lines
							// configure.
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							p.Name = ("MachineRef");
							p.XsdName = ("MACHINE-REF");
							p.QualifiedName = ("MachineTiming.machine");
							// The draft marker in the text matches the "draft" LifeCycleStatus set
							// on both the type and this property.
							p.Description = ("This defines the scope of a MachineTiming. All corresponding timing descriptions and constraints shall be defined within this scope. [LifeCycleStatus = DRAFT!!!]");
							// The value type is the Machine object-reference descriptor, so
							// MachineRef holds a reference, not a Machine.
							p.TypeDescriptors.Add(IMachineObjectRefHelper.TypeDescriptor);
							// Bounds 0..1: the scope reference may be absent, and there is at most
							// one.
							p.LowerMultiplicity =(0);
							p.UpperMultiplicity =(1);
							p.LifeCycleStatus = ("draft");
						} // end property descriptor block
				}
				// Every call after the first returns the same instance built above.
				return _typeDescriptor;
			}
		}
	}
}
