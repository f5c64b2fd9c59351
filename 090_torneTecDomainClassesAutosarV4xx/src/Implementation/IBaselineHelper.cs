/*
 * Builds and caches the descriptor for a baseline interface that names the standard revisions and
 * custom extensions a data exchange point relates to. It realizes only itself and the Foundation
 * object interface. It declares three multi-valued properties, two of them typed by object-ref
 * helper descriptors, so the first read also builds those two descriptors if needed.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject=torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarObjectHelper=torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for AUTOSAR class 'IBaseline'.
	/// </summary>
	public class IBaselineHelper
	{
		// Variables
		// ------------------------------------------------------------------	
		#region Variables


		private static ITypeDescriptor _typeDescriptor;


		#endregion


		// Properties
		// ------------------------------------------------------------------
		#region Properties


		/// <summary>
		/// Get the ITypeDescriptor object for 'IBaseline'.
		/// </summary>
		/// <value>The ITypeDescriptor object for 'IBaseline'.</value>
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
		public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Only the first read builds the descriptor; every later read returns the cached
				// instance.
				if (_typeDescriptor == null)
				{
					// Assigned before the self-add below, which calls this getter again and must
					// get this same object back.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBaseline));
					_typeDescriptor.XsdName = "IBaseline";
					_typeDescriptor.QualifiedName = "Baseline";
					_typeDescriptor.Description = "Specification of the baseline of the AUTOSAR standard this Data Exchange Point relates to. The baseline is specified by listing the AUTOSAR products and their revisions. Custom defined functionality and deviations to the standard can be provided as well. All references to specification elements in this Data Exchange Point refer to specification elements that are part of this specification baseline.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Re-entrant read: adds the descriptor under construction to its own
					// realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// IBaseline.StandardRevisions
					IPropertyDescriptor pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					// No element type descriptor is attached to this property, unlike the two
					// reference properties that follow.
					pdesc.Name = "StandardRevisions";
					pdesc.XsdName = "STANDARD-REVISIONS";
					pdesc.QualifiedName = "Baseline.standardRevision";
					pdesc.Description = "Specifies a combination of revisions of AUTOSAR standards that are used as the specification baseline of this Data Exchange Point. All standard specification elements that are referenced by this Profile of Data Exchange Point have to be part of specifications that belong to the defined AUTOSAR standards.";
					pdesc.LowerMultiplicity = 0;
					// Lower 0 with upper int.MaxValue makes the property an optional list with no
					// practical size limit.
					pdesc.UpperMultiplicity = int.MaxValue;
					pdesc.LifeCycleStatus = "valid";
					
					// IBaseline.CustomSpecificationRefs
					pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					pdesc.Name = "CustomSpecificationRefs";
					pdesc.XsdName = "CUSTOM-SPECIFICATION-REFS";
					pdesc.QualifiedName = "Baseline.customSpecification";
					pdesc.Description = "Reference to custom specifications that extend this baseline,";
					// Each entry is typed as a documentation object reference; reading that helper
					// builds its descriptor if needed.
					pdesc.TypeDescriptors.Add(IDocumentationObjectRefHelper.TypeDescriptor);
					pdesc.LowerMultiplicity = 0;
					// Uses the same unbounded 0..int.MaxValue range as the standard revisions.
					pdesc.UpperMultiplicity = int.MaxValue;
					pdesc.LifeCycleStatus = "valid";
					
					// IBaseline.CustomSdgDefRefs
					pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					pdesc.Name = "CustomSdgDefRefs";
					pdesc.XsdName = "CUSTOM-SDG-DEF-REFS";
					pdesc.QualifiedName = "Baseline.customSdgDef";
					pdesc.Description = "Reference to custom SdgDefs that extend the data format of this baseline,";
					// Entries are typed by the SdgDef object-ref descriptor, which is built here
					// on first use.
					pdesc.TypeDescriptors.Add(ISdgDefObjectRefHelper.TypeDescriptor);
					pdesc.LowerMultiplicity = 0;
					// Also optional and unbounded, like the other two baseline properties.
					pdesc.UpperMultiplicity = int.MaxValue;
					pdesc.LifeCycleStatus = "valid";
				}
				// Every read after the first returns this cached descriptor with its three
				// property descriptors.
				return _typeDescriptor;
			}
        }


		#endregion
	}
}
