/*
 * Builds once, and then caches, the type descriptor for the DiagnosticSecureCodingMapping
 * interface: its XSD and qualified names, its description, the interfaces it realizes and two
 * reference properties. Callers read the static TypeDescriptor property. The first read fills the
 * static field and every later read returns that same instance. The first read also reads the
 * TypeDescriptor of every helper named in the build, so each of those helpers builds its own
 * descriptor at that moment if it has not done so yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class is a helper class for the AUTOSAR interface IDiagnosticSecureCodingMapping.
	/// It provides the TypeDescriptor for this AUTOSAR Interface.
	/// </summary>
	/// <category>Interface</category>
	public class IDiagnosticSecureCodingMappingHelper
	{
		/// <summary>
		/// Holds the descriptor once it is built. Null means it has not been built yet, and that is
		/// the only thing the getter checks before building.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Returns the TypeDescriptor for this AUTOSAR interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The new descriptor is stored in the field before anything else. The
					// self-reference a few lines below then finds a non-null field and returns
					// this half-built instance instead of recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSecureCodingMapping));
					_typeDescriptor.XsdName = "IDiagnosticSecureCodingMapping";
					_typeDescriptor.QualifiedName = "DiagnosticSecureCodingMapping";
					_typeDescriptor.Description = "This meta-class acts a mapping element to select diagnostic service instances that are used in the secure coding procedure. Besides, there are already defined diagnostic capabilities they furthermore have a additional semantics that is used during the secure coding process. In particular, this class references write data by identifier instances that mandatory require a secure coding and this class references a diagnostic routine control that is used to provide the signature and to persist the data in non-volatile memory.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This reads the getter it sits in. The field is already set, so the call
					// returns the descriptor under construction, and the interface becomes the
					// first entry in its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Base interface descriptors follow in the order written here. Each read may
					// build that helper's descriptor on the spot, which may in turn build the
					// descriptors that helper names.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor oPropDescriptor;
					// AddNew appends a new entry and returns it, so the same local is reused and
					// filled for each property in turn.
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					oPropDescriptor.Name = "DataIdentifierRefs";
					oPropDescriptor.XsdName = "DATA-IDENTIFIER-REFS";
					oPropDescriptor.QualifiedName = "DiagnosticSecureCodingMapping.dataIdentifier";
					oPropDescriptor.Description = "Refer to write data by identifier instances that have the semantics to be a secure coding DID.";
					// The allowed target type is the write-data-by-identifier reference interface,
					// not the service instance itself.
					oPropDescriptor.TypeDescriptors.Add(IDiagnosticWriteDataByIdentifierObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 with an upper bound of int.MaxValue makes this an
					// optional list with no practical size limit.
					oPropDescriptor.LowerMultiplicity = 0;
					oPropDescriptor.UpperMultiplicity = int.MaxValue;
					oPropDescriptor.LifeCycleStatus = "valid";
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					oPropDescriptor.Name = "ValidationRef";
					oPropDescriptor.XsdName = "VALIDATION-REF";
					oPropDescriptor.QualifiedName = "DiagnosticSecureCodingMapping.validation";
					oPropDescriptor.Description = "Refer to a routine control that is used to authenticate and persist the secure coding data.";
					oPropDescriptor.TypeDescriptors.Add(IDiagnosticStartRoutineObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of 1 make the validation reference
					// optional and single-valued.
					oPropDescriptor.LowerMultiplicity = 0;
					oPropDescriptor.UpperMultiplicity = 1;
					oPropDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
