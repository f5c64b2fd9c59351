/*
 * Lazily builds and caches the descriptor for the synchronized time base provider interface. The
 * descriptor records names, a description, seven realized-interface entries beginning with itself,
 * and two optional single-valued properties. These are a reference to a global time master and a
 * contained time sync correction. The first read does all of this work, including building any
 * base helper descriptors not yet built, and later reads return the stored object.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
	
	
	public class ISynchronizedTimeBaseProviderHelper
	{
		
		/// <summary>
		/// Stays null until TypeDescriptor is first read. From then on it is returned unchanged to
		/// every caller.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only a null field leads to construction. Otherwise the getter goes straight to
				// the return without adding properties a second time.
				if (((_typeDescriptor == null)))
				{
					// This assignment must stay ahead of the self-add below. Otherwise that
					// recursive getter read would find null and start constructing again without
					// end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISynchronizedTimeBaseProvider));
					_typeDescriptor.XsdName = "ISynchronizedTimeBaseProvider";
					_typeDescriptor.QualifiedName = "SynchronizedTimeBaseProvider";
					_typeDescriptor.Description = "This meta-class represents a Synchronized Time Base Provider.";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the descriptor being built, because the field is already assigned,
					// and lists it as its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeBaseResourceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#region IPropertyDescriptor NetworkTimeProviderRef
					// The first of two properties. It parallels the consumer helper's single
					// reference but points at the provider side.
					IPropertyDescriptor NetworkTimeProviderRef = _typeDescriptor.PropertyDescriptors.AddNew();
					NetworkTimeProviderRef.Name = "NetworkTimeProviderRef";
					NetworkTimeProviderRef.XsdName = "NETWORK-TIME-PROVIDER-REF";
					NetworkTimeProviderRef.QualifiedName = "SynchronizedTimeBaseProvider.networkTimeProvider";
					NetworkTimeProviderRef.Description = "This reference defines the GlobalTime Provider which is synchronized with this " +
						"Time Base.";
					// Uses the global time master reference type, where the consumer helper uses
					// the global time slave type.
					NetworkTimeProviderRef.TypeDescriptors.Add(IGlobalTimeMasterObjectRefHelper.TypeDescriptor);
					NetworkTimeProviderRef.LowerMultiplicity = new Nullable<int>(0);
					NetworkTimeProviderRef.UpperMultiplicity = new Nullable<int>(1);
					NetworkTimeProviderRef.LifeCycleStatus = "valid";
					#endregion
					#region IPropertyDescriptor TimeSyncCorrection
					// The second property. Its type is a contained correction element rather than
					// a reference.
					IPropertyDescriptor TimeSyncCorrection = _typeDescriptor.PropertyDescriptors.AddNew();
					TimeSyncCorrection.Name = "TimeSyncCorrection";
					TimeSyncCorrection.XsdName = "TIME-SYNC-CORRECTION";
					TimeSyncCorrection.QualifiedName = "SynchronizedTimeBaseProvider.timeSyncCorrection";
					TimeSyncCorrection.Description = "This aggregation defines the attributes used for the correction of time synchron" +
						"ization.";
					// Typed by the time sync correction descriptor. Reading that getter here
					// builds it if it has not been built yet.
					TimeSyncCorrection.TypeDescriptors.Add(ITimeSyncCorrectionHelper.TypeDescriptor);
					// Bounds 0 to 1: a provider may have no correction settings, or one set.
					TimeSyncCorrection.LowerMultiplicity = new Nullable<int>(0);
					TimeSyncCorrection.UpperMultiplicity = new Nullable<int>(1);
					TimeSyncCorrection.LifeCycleStatus = "valid";
					#endregion
				}
				// Returns the cached descriptor, which is freshly built on the first call and
				// reused on every call after that.
				return _typeDescriptor;
			}
		}
	}
}

#pragma warning restore
