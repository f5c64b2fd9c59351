/*
 * Lazily creates and caches the descriptor for the synchronized time base consumer interface. The
 * descriptor holds names, a one-line description, seven realized-interface entries (the first
 * being itself) and one optional reference to a global time slave. Reading it the first time also
 * triggers the base helpers to build their descriptors.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
	
	
	public class ISynchronizedTimeBaseConsumerHelper
	{
		
		/// <summary>
		/// Null until first use. After that it is the single descriptor that every reader receives.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (((_typeDescriptor == null)))
				{
					// Set before the self-add below, so that the recursive getter read returns
					// this object instead of starting over.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISynchronizedTimeBaseConsumer));
					_typeDescriptor.XsdName = "ISynchronizedTimeBaseConsumer";
					_typeDescriptor.QualifiedName = "SynchronizedTimeBaseConsumer";
					_typeDescriptor.Description = "This meta-class represents a Synchronized Time Base Consumer.";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field is already set, the getter returns this same descriptor
					// here, which makes it the first realized-interface entry.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Unlike the constraint helpers, this chain starts from the time base resource
					// descriptor and has no traceable or variation point entries.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeBaseResourceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#region IPropertyDescriptor NetworkTimeConsumerRef
					IPropertyDescriptor NetworkTimeConsumerRef = _typeDescriptor.PropertyDescriptors.AddNew();
					NetworkTimeConsumerRef.Name = "NetworkTimeConsumerRef";
					NetworkTimeConsumerRef.XsdName = "NETWORK-TIME-CONSUMER-REF";
					NetworkTimeConsumerRef.QualifiedName = "SynchronizedTimeBaseConsumer.networkTimeConsumer";
					NetworkTimeConsumerRef.Description = "This reference defines the GlobalTime Consumer which is synchronized with this" +
						" Time Base.";
					// The reference targets the global time slave reference type. This property is
					// the only one the descriptor defines.
					NetworkTimeConsumerRef.TypeDescriptors.Add(IGlobalTimeSlaveObjectRefHelper.TypeDescriptor);
					// Bounds 0 to 1: at most one consumer reference, and it may be absent.
					NetworkTimeConsumerRef.LowerMultiplicity = new Nullable<int>(0);
					NetworkTimeConsumerRef.UpperMultiplicity = new Nullable<int>(1);
					NetworkTimeConsumerRef.LifeCycleStatus = "valid";
					#endregion
				}
				return _typeDescriptor;
			}
		}
	}
}

#pragma warning restore
