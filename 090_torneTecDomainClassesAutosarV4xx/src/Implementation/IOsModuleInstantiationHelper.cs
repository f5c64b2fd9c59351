/*
 * Builds the type descriptor for the OsModuleInstantiation metatype once, on the first read, and
 * keeps it in a static field. The descriptor holds its names, description, life-cycle status, the
 * interface descriptors it realizes and three property descriptors. The getter creates the object
 * and stores it before filling it. While it fills the object, it reads the TypeDescriptor of other
 * helpers, which may build those descriptors in turn. Later reads skip all of this and return the
 * stored instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>A static helper class for metatype <see cref="IOsModuleInstantiation"/>.</summary>
	public class IOsModuleInstantiationHelper
	{
		#region TypeDescriptor

		/// <summary>
		/// Stays null until TypeDescriptor is first read; nothing in this class resets it
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Type descriptor for metatype <see cref="IOsModuleInstantiation"/>.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Null means the descriptor is not built yet; once built, every later read goes
				// straight to the return.
				if (_typeDescriptor == null)
				{
					//--- Type descriptor for metatype IOsModuleInstantiation ------
					_typeDescriptor = new TypeDescriptor(typeof(IOsModuleInstantiation));
					_typeDescriptor.XsdName = "IOsModuleInstantiation";
					_typeDescriptor.QualifiedName = "OsModuleInstantiation";
					_typeDescriptor.Description = "This meta-class defines the attributes for the OS configuration on a specific machine.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Reading TypeDescriptor here re-enters this getter. The field was assigned
					// just above, so the null check fails and the descriptor adds itself instead
					// of recursing. If the assignment came after this line, the getter would
					// recurse until the stack overflows.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each of these reads runs that helper's own lazy setup on first use, so the
					// first access here can build a chain of descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// pd is reassigned to the result of each AddNew call, so each block of
					// settings below applies to the entry just returned.
					IPropertyDescriptor pd;
					// ============ OsArtiAdapterLaunchBehavior ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "OsArtiAdapterLaunchBehavior";
					pd.XsdName = "OS-ARTI-ADAPTER-LAUNCH-BEHAVIOR";
					pd.QualifiedName = "OsModuleInstantiation.osArtiAdapterLaunchBehavior";
					pd.Description = "This attribute controls the startup behavior of the OS/ARTI Adapter. [LifeCycleStatus = CANDIDATE!!!]";
					// Multiplicity 0..1 makes the property optional and single-valued; no element
					// type descriptor is attached to it.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";

					// ============ ResourceGroups ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "ResourceGroups";
					pd.XsdName = "RESOURCE-GROUPS";
					pd.QualifiedName = "OsModuleInstantiation.resourceGroup";
					pd.Description = "This represents the collection of ResourceGroups owned by the enclosing OsModuleImplementation.";
					pd.TypeDescriptors.Add(IResourceGroupHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					// int.MaxValue acts as the unbounded upper limit, so ResourceGroups may hold
					// zero or more entries, typed by the ResourceGroup descriptor added above.
					pd.UpperMultiplicity = int.MaxValue;
					pd.LifeCycleStatus = "valid";

					// ============ SupportedTimerGranularity ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "SupportedTimerGranularity";
					pd.XsdName = "SUPPORTED-TIMER-GRANULARITY";
					pd.QualifiedName = "OsModuleInstantiation.supportedTimerGranularity";
					pd.Description = "This attribute describes the supported timer granularity (TimeValue of one tick).";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

				} // end if (_typeDescriptor == null)
				// Returns the stored descriptor; on the first call this is the instance just
				// filled.
				return _typeDescriptor;
			}
		} // end property TypeDescriptor

		#endregion // TypeDescriptor

	} // end class IOsModuleInstantiationHelper
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
