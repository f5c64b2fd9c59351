/*
 * Lazily builds and caches the descriptor for the synchronized time base consumer port interface.
 * It sets names, a description and a recommended package, then fills a realized-interface list of
 * sixteen entries, starting with the descriptor itself. Unlike the other helpers, it adds no
 * property descriptors of its own. Each base helper's getter is read once on first access, so this
 * build can also construct a long chain of other descriptors.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
	
	
	public class ISynchronizedTimeBaseConsumerInterfaceHelper
	{
		
		/// <summary>
		/// Cached descriptor. It remains null until the getter first runs and is never rebuilt once
		/// set.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The body runs only while the field is null, so the sixteen entries below are
				// added once, as long as the field stays set.
				if (((_typeDescriptor == null)))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISynchronizedTimeBaseConsumerInterface));
					_typeDescriptor.XsdName = "ISynchronizedTimeBaseConsumerInterface";
					_typeDescriptor.QualifiedName = "SynchronizedTimeBaseConsumerInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for the interactio" +
						"n with a Time Synchronization Consumer.";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					// Only this helper sets RecommendedPackage, with a fixed package name string.
					_typeDescriptor.RecommendedPackage = "TimeSynchronizationInterfaces";
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reads the getter again while the build is in progress. Since the field is
					// set, the call returns the unfinished descriptor as its own first entry, with
					// no recursion.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The entries that follow cover both the port interface base chain and the
					// identifiable and referrable chain. Any getter reached here that has not yet
					// run will build its descriptor now.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSynchronizedTimeBaseInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				// No PropertyDescriptors are added before this return, so the descriptor's own
				// property list, as built here, contains no entries.
				return _typeDescriptor;
			}
		}
	}
}

#pragma warning restore
