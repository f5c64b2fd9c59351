/*
 * Lazily creates and caches the metadata descriptor for the IUnitGroup interface. It records the
 * names, description and status, the ten interface descriptors it realizes (itself first) and one
 * reference-list property. Reading TypeDescriptor builds the descriptor of every listed helper
 * and, through UnitRefs, IUnitObjectRefHelper's descriptor, which in turn builds IUnitHelper's.
 * The field is set before any of those calls, so a helper that reads this descriptor during that
 * chain gets the partly filled instance rather than recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides metadata about the interface IUnitGroup.
	/// </summary>
	public class IUnitGroupHelper
	{
		/// <summary>
		/// Holds the single descriptor; it stays null only until the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides a descriptor that supplies metadata about the interface IUnitGroup.
		/// </summary>
		/// <value>The TypeDescriptor for the interface IUnitGroup.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IUnitGroup));
					_typeDescriptor.XsdName = @"IUnitGroup";
					_typeDescriptor.QualifiedName = @"UnitGroup";
					// Each doubled quote in this verbatim string becomes one quote character in
					// the stored text.
					_typeDescriptor.Description = @"This meta-class represents the ability to specify a logical grouping of units.The category denotes the unit system that the referenced units are associated to. In this way, e.g. country-specific unit systems (CATEGORY=""COUNTRY"") can be defined as well as specific unit systems for certain application domains. In the same way a group of equivalent units, can be defined which are used in different countries, by setting CATEGORY=""EQUIV_UNITS"". KmPerHour and MilesPerHour could such be combined to one group named ""vehicle_speed"". The unit MeterPerSec would not belong to this group because it is normally not used for vehicle speed. But all of the mentioned units could be combined to one group named ""speed"". Note that the UnitGroup does not ensure the physical compliance of the units. This is maintained by the physical dimension.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Initialize interface realizations.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The ancestor descriptors follow the own entry, from GalroDorElement down to
					// IHasVariationPoint. Each call may build that helper's descriptor on the
					// spot.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Initialize properties
					{
						// 'UnitRefs' [0..*]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"UnitRefs";
						pd.XsdName = @"UNIT-REFS";
						pd.QualifiedName = @"UnitGroup.unit";
						pd.Description = @"This represents one particular unit in the UnitGroup.";
						pd.TypeDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
						pd.LowerMultiplicity = 0;
						// int.MaxValue stands for the unbounded upper limit of the [0..*]
						// multiplicity, so any number of unit references is allowed, including
						// none.
						pd.UpperMultiplicity = int.MaxValue;
						pd.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
