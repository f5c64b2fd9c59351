/*
 * Builds a single shared metadata descriptor for the ITdEventFrClusterCycleStart interface on the
 * first read and returns the cached instance on every later read. The getter first sets the names,
 * description and life-cycle status. It then links related interface descriptors by reading other
 * helpers' TypeDescriptor properties, which may build those descriptors in turn. Last, it
 * registers one optional reference property that points to a FlexRay cluster.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// ITdEventFrClusterCycleStart
	/// </summary>
	/// <category>interface AUTOSAR class</category>
	/// <description>This is used to describe the timing event related to a point in time where a communication cycle starts on a FlexRay cluster.</description>
	public class ITdEventFrClusterCycleStartHelper
	{
		/// <summary>
		/// Stays null until TypeDescriptor is first read, and then holds the one descriptor that
		/// every caller shares.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					#region Basic

					// The field is set before any other helper is read. A getter call made while
					// this build is still running, whether from this class or from another helper
					// that reads back, sees a non-null field and gets this same partly filled
					// instance instead of starting the build again.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventFrClusterCycleStart));
					// The XSD name keeps the interface spelling with the leading I, while the
					// qualified name below uses the TDEvent spelling.
					_typeDescriptor.XsdName = "ITdEventFrClusterCycleStart";
					_typeDescriptor.QualifiedName = "TDEventFrClusterCycleStart";
					_typeDescriptor.Description = "This is used to describe the timing event related to a point in time where a communication cycle starts on a FlexRay cluster.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					#endregion

					#region Supers

					// BaseClasses
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Every related descriptor is added directly here as one flat list; none is
					// found by walking another helper's list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventCycleStartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					#endregion

					#region Properties

					IPropertyDescriptor pd_FrClusterRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_FrClusterRef.Name = "FrClusterRef";
					pd_FrClusterRef.XsdName = "FR-CLUSTER-REF";
					pd_FrClusterRef.QualifiedName = "TDEventFrClusterCycleStart.frCluster";
					pd_FrClusterRef.Description = @"The scope of this timing event.";
					pd_FrClusterRef.TypeDescriptors.Add(IFlexrayClusterObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of 1 make the cluster reference
					// optional and single-valued.
					pd_FrClusterRef.LowerMultiplicity = 0;
					pd_FrClusterRef.UpperMultiplicity = 1;
					pd_FrClusterRef.LifeCycleStatus = @"valid";

					#endregion

					#region Associations

					#endregion

					#region Queries

					#endregion
				}
				return _typeDescriptor;
			}
		}
	}
}
