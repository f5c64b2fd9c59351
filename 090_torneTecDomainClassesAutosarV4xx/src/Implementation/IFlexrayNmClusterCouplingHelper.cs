/*
 * Lazily builds and caches the metadata for the IFlexrayNmClusterCoupling interface. The first
 * read of TypeDescriptor creates the descriptor, adds itself and three realized interfaces, and
 * registers four properties. CoupledClusterRefs is an unbounded list of cluster references. Two
 * Boolean properties are still registered but carry the removed life-cycle status, so the
 * descriptor reports them alongside the valid ones. Later reads reuse the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	




	///<summary>
	/// Helper class for type IFlexrayNmClusterCoupling.
	///</summary>
	public class IFlexrayNmClusterCouplingHelper
	{
		static private ITypeDescriptor _typeDescriptor;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read sees null and runs the setup.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IFlexrayNmClusterCoupling));
					_typeDescriptor.XsdName = "IFlexrayNmClusterCoupling";
					_typeDescriptor.QualifiedName = "FlexrayNmClusterCoupling";
					_typeDescriptor.Description = @"FlexRay attributes that are valid for each of the referenced (coupled) FlexRay clusters.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// The field was assigned before this line, so this nested read returns the
					// object being built and the descriptor lists itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterCouplingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					// coupledCluster: FlexrayNmCluster
					IPropertyDescriptor coupledClusterPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					coupledClusterPROP.Name = "CoupledClusterRefs";
					coupledClusterPROP.XsdName = "COUPLED-CLUSTER-REFS";
					coupledClusterPROP.QualifiedName = "FlexrayNmClusterCoupling.coupledCluster";
					coupledClusterPROP.Description = @"Reference to coupled FlexRay Clusters.";
					// The element type is the cluster object-reference descriptor, so each entry
					// is a reference to a cluster rather than the cluster itself.
					coupledClusterPROP.TypeDescriptors.Add(IFlexrayNmClusterObjectRefHelper.TypeDescriptor);
					coupledClusterPROP.LowerMultiplicity = 0;
					// An upper bound of int.MaxValue means any number of coupled clusters,
					// including none because the lower bound is 0.
					coupledClusterPROP.UpperMultiplicity = int.MaxValue;
					coupledClusterPROP.LifeCycleStatus = @"valid";

					// nmControlBitVectorEnabled: Boolean
					IPropertyDescriptor nmControlBitVectorEnabledPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					nmControlBitVectorEnabledPROP.Name = "NmControlBitVectorEnabled";
					nmControlBitVectorEnabledPROP.XsdName = "NM-CONTROL-BIT-VECTOR-ENABLED";
					nmControlBitVectorEnabledPROP.QualifiedName = "FlexrayNmClusterCoupling.nmControlBitVectorEnabled";
					nmControlBitVectorEnabledPROP.Description = @"Enables control bit vector support. [LifeCycleStatus = REMOVED!!!]";
					nmControlBitVectorEnabledPROP.LowerMultiplicity = 0;
					nmControlBitVectorEnabledPROP.UpperMultiplicity = 1;
					// The property is still added to the descriptor but marked removed, so
					// anything that lists properties will find it and has to read LifeCycleStatus
					// to tell it apart from valid ones.
					nmControlBitVectorEnabledPROP.LifeCycleStatus = @"removed";

					// nmDataDisabled: Boolean
					IPropertyDescriptor nmDataDisabledPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					nmDataDisabledPROP.Name = "NmDataDisabled";
					nmDataDisabledPROP.XsdName = "NM-DATA-DISABLED";
					nmDataDisabledPROP.QualifiedName = "FlexrayNmClusterCoupling.nmDataDisabled";
					nmDataDisabledPROP.Description = @"Disables the transmission of NM-Data. [LifeCycleStatus = REMOVED!!!]";
					nmDataDisabledPROP.LowerMultiplicity = 0;
					nmDataDisabledPROP.UpperMultiplicity = 1;
					// This second removed property follows the same pattern, and its Description
					// also states the removal.
					nmDataDisabledPROP.LifeCycleStatus = @"removed";

					// nmScheduleVariant: NmScheduleVariantEnum
					IPropertyDescriptor nmScheduleVariantPROP = _typeDescriptor.PropertyDescriptors.AddNew();
					nmScheduleVariantPROP.Name = "NmScheduleVariant";
					nmScheduleVariantPROP.XsdName = "NM-SCHEDULE-VARIANT";
					nmScheduleVariantPROP.QualifiedName = "FlexrayNmClusterCoupling.nmScheduleVariant";
					nmScheduleVariantPROP.Description = @"FrNm schedule variant according to FrNm SWS.";
					// Like the other scalar properties here, NmScheduleVariant is optional and
					// single-valued, with no element type descriptor.
					nmScheduleVariantPROP.LowerMultiplicity = 0;
					nmScheduleVariantPROP.UpperMultiplicity = 1;
					nmScheduleVariantPROP.LifeCycleStatus = @"valid";
				} // End of if typeDescriptor == null
				// Later calls return this cached instance without rebuilding it.
				return _typeDescriptor;
			}
		}


		public IFlexrayNmClusterCouplingHelper()
		{
		}
	}
}
