/*
 * Builds and caches, on first read, the type descriptor for the OsTaskProxy metatype. It records
 * the names, description, life-cycle status and realized interfaces, then three single-valued
 * properties: Period, Preemptability and Priority. The static field is set before it is filled, so
 * the self-reference in the interface list resolves without recursion. Other helpers, such as the
 * one for OsTaskProxy references, read this descriptor to type their own properties.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>A static helper class for metatype <see cref="IOsTaskProxy"/>.</summary>
	public class IOsTaskProxyHelper
	{
		#region TypeDescriptor

		/// <summary>
		/// Holds the one descriptor for this metatype; it is null only before the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Type descriptor for metatype <see cref="IOsTaskProxy"/>.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Skips the whole setup once the descriptor exists, so the setup runs at most once
				// per field lifetime.
				if (_typeDescriptor == null)
				{
					//--- Type descriptor for metatype IOsTaskProxy ------
					_typeDescriptor = new TypeDescriptor(typeof(IOsTaskProxy));
					_typeDescriptor.XsdName = "IOsTaskProxy";
					_typeDescriptor.QualifiedName = "OsTaskProxy";
					_typeDescriptor.Description = "This meta-class represents a proxy for an OsTask in the System Description.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The field is already assigned, so this read returns the same object and the
					// descriptor lists itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Read like the other entries; if that helper's descriptor is not yet built,
					// this line builds it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// pd is reused, and each AddNew result receives the settings that follow it.
					IPropertyDescriptor pd;
					// ============ Period ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// All three properties below are 0..1 and attach no element type descriptor,
					// so only their names and descriptions tell them apart.
					pd.Name = "Period";
					pd.XsdName = "PERIOD";
					pd.QualifiedName = "OsTaskProxy.period";
					pd.Description = "This attribute specifies the period in seconds of this task in case of a cyclically activated task. Please note that this attribute is informative and not directly relevant for the AUTOSAR OS. But the attribute value can be mapped into the OS configuration to support configuration work flows using a fixed set of OsTasks.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

					// ============ Preemptability ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "Preemptability";
					pd.XsdName = "PREEMPTABILITY";
					pd.QualifiedName = "OsTaskProxy.preemptability";
					pd.Description = "This attribute defines the preemptability of the task.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

					// ============ Priority ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "Priority";
					pd.XsdName = "PRIORITY";
					pd.QualifiedName = "OsTaskProxy.priority";
					pd.Description = "This attribute defines the priority of a task as a relative value, i.e. the values show only the relative ordering of the tasks.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

				} // end if (_typeDescriptor == null)
				// Returns the stored descriptor; later calls get the same object without
				// rebuilding.
				return _typeDescriptor;
			}
		} // end property TypeDescriptor

		#endregion // TypeDescriptor

	} // end class IOsTaskProxyHelper
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
