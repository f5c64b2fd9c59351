/*
 * Declares a selectable document element that carries optional chapter break and
 * keep-with-previous settings.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IPaginateable : IDocumentViewSelectable
    {
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		ChapterEnumBreak Break {get; set;}
		/// <summary>
		/// Each enum setting has a Has flag beside it, because an enum value alone cannot show that
		/// it is absent.
		/// </summary>
		bool HasBreak {get; set;}
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		KeepWithPreviousEnum KeepWithPrevious {get; set;}
		bool HasKeepWithPrevious {get; set;}

    }
}
