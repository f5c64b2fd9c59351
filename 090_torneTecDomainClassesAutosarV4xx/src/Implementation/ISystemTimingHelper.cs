/*
 * On first read, builds one shared descriptor of the ISystemTiming interface and caches it in a
 * static field, so later reads return that same object. The descriptor records the interface's
 * schema name, qualified name, description and status. It also lists the interface descriptors it
 * realizes, starting with its own, and one optional reference property. The field is set before
 * the descriptor is filled in, so the self-reference in the realized list reads back this instance
 * rather than recursing.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISystemTimingHelper
	{
		#region Fields

		/// <summary>
		/// Null until the getter first runs. After that it holds the one descriptor every caller of
		/// TypeDescriptor shares.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

        #region Properties

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{ 
				// Only the first read takes this branch. Every later read goes straight to the
				// return and gets the already built object.
				if (_typeDescriptor == null)
				{
					// Must stay the first step inside the branch. A reentrant read of
					// TypeDescriptor, such as the self-entry added to the realized list below,
					// then finds the field non-null and returns this still incomplete instance.
					// Otherwise it would build another descriptor and call itself again without
					// end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemTiming));
					_typeDescriptor.XsdName = @"ISystemTiming";
					_typeDescriptor.QualifiedName = @"SystemTiming";
					_typeDescriptor.Description = @"A model element used to refine timing descriptions and constraints (from a VfbTiming) at System level, utilizing information about topology, software deployment, and signal mapping described in the System Template. TimingDescriptions aggregated by SystemTiming are restricted to events which are derived from the class TDEventVfb, TDEventSwcInternalBehavior and TDEventCom.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
			
					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISystemTimingHelper.TypeDescriptor);
					// Each entry comes from another helper's getter, which builds that helper's
					// descriptor on first use. A first read here can therefore set off
					// construction of the whole chain of parent descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
			
					// Properties
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"SystemRef";
					pd.XsdName = @"SYSTEM-REF";
					pd.QualifiedName = @"SystemTiming.system";
					pd.Description = @"This defines the scope of a SystemTiming. All corresponding timing descriptions and constraints shall be defined within this scope.";
					// Limits the property's value to the object-reference type described by that
					// helper's descriptor.
					pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISystemObjectRefHelper.TypeDescriptor);
					// Lower 0 with upper 1 makes the system reference optional and single-valued.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
				}
				return _typeDescriptor;
			}
		}
		#endregion // Properties

	}
}
