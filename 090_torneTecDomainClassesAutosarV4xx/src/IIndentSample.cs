/*
 * Declares an indented sample made of L2 overview paragraphs, with an item label position whose
 * presence is flagged separately by HasItemLabelPos.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IIndentSample : IAutosarObject
    {
        ItemLabelPosEnum ItemLabelPos {get;set;}

        bool HasItemLabelPos {get;set;}

        ILOverviewParagraphCollection L2s {get;}
    }
}
