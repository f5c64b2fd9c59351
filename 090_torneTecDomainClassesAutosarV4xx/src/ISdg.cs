/*
 * A nestable group that is itself a choice item. It owns a read-only ChoiceItems collection of
 * further items and carries a Gid, a settable caption object, and a read-only caption reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdg : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, ISdg_ChoiceItem, ISdgContents_ChoiceItem, IHasVariationPoint
    {
        string Gid
        {
            get;
            set;
        }
        ISdgCaption SdgCaption
        {
            get;
            set;
        }
        ISdgCaptionObjectRef SdgCaptionRef
        {
            get;
        }
        ISdg_ChoiceItemsCollection ChoiceItems
        {
            get;
        }
        ISdgCaption CreateSdgCaption();
    }
}
