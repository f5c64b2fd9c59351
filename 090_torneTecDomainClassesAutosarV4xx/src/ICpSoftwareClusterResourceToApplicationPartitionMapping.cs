using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface ICpSoftwareClusterResourceToApplicationPartitionMapping
	{
		/// <summary>A collection of ShortNameFragment objects</summary>
		new IShortNameFragmentCollection ShortNameFragments { get; }

		/// <summary>The long name of an instance of AutosarReferrableObject.</summary>
		new IMultilanguageLongName LongName { get; set; }

		/// <summary>A multi-language description of an instance of AutosarReferrableObject.</summary>
		new IMultilanguageDesc Desc { get; set; }

		/// <summary>The administration data of an AUTOSAR file.</summary>
		new IAdminData AdminData { get; set; }

		/// <summary>The introduction of an instance of AutosarReferrableObject.</summary>
		new IIntroduction Introduction { get; set; }

		/// <summary>A collection of Annotation objects</summary>
		new IAnnotationCollection Annotations { get; }

	}
}
