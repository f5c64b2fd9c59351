namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;


	#region Type descriptor

	/// <summary>
	/// Helper class for interface <see cref = "ITdEventTtCanCycleStart" />
	/// </summary>
	public class ITdEventTtCanCycleStartHelper
	{
		/// <summary>
		/// Cached descriptor, built once on first read of TypeDescriptor and then shared by every
		/// caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the Add calls so the self Add below reads back this
					// instance instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventTtCanCycleStart));
					_typeDescriptor.XsdName = "ITdEventTtCanCycleStart";
					_typeDescriptor.QualifiedName = "TDEventTTCanCycleStart";
					_typeDescriptor.Description = "This is used to describe the timing event related to a point in time where " +
						"a communication cycle starts on a TTCAN cluster.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Description for base type TdEventTtCanCycleStart
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventTtCanCycleStartHelper.TypeDescriptor);

					// Description for base type TdEventCycleStart
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventCycleStartHelper.TypeDescriptor);

					// Description for base type TdEventCom
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComHelper.TypeDescriptor);

					// Description for base type TimingDescriptionEvent
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);

					// Description for base type TimingDescription
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);

					// Description for base type Identifiable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

					// Description for base type MultilanguageReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

					// Description for base type Referrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

					// Description for base type ARObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// The ARObject base is recorded through both the referrable-object and the
					// plain object descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Description for base type HasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// The cluster scope is the only own property; every other member comes from
					// the realized interfaces listed above.
					IPropertyDescriptor propDescr;
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "TtCanClusterRef";
					propDescr.XsdName = "TT-CAN-CLUSTER-REF";
					propDescr.QualifiedName = "TDEventTTCanCycleStart.ttCanCluster";
					propDescr.Description = "The scope of this timing event.";
					// The target is a reference to a TTCAN cluster, so the cluster is not owned by
					// the event.
					propDescr.TypeDescriptors.Add(ITtcanClusterObjectRefHelper.TypeDescriptor);
					// Multiplicity 0..1: the cluster scope may be left out.
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}


	#endregion Type descriptor
}
