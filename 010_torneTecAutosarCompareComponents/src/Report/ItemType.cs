// Report item types of the diff report, written from their callers (Comparison.ToReportItem,
// AutosarObjectComparison.ToReportItem, AutosarRootComparison.SaveReport) in the style of the
// generated DiffReport classes beside them.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.Comparator.Report
{
    /// <summary>
    /// One node of the diff report tree. Nested items are written as Item child elements, and every
    /// other property becomes an attribute of the element.
    /// </summary>
    [System.SerializableAttribute()]
    public class ItemType
    {
        [XmlElement("Item")]
        public List<ItemType> Item { get; set; } = new List<ItemType>();

        [XmlAttribute] public string LeftName { get; set; }
        [XmlAttribute] public string LeftValue { get; set; }
        [XmlAttribute] public string LeftProperty { get; set; }
        /// <summary>
        /// XmlSerializer writes LeftIndex only when LeftIndexSpecified is true (its Specified
        /// naming pattern), so a caller must set both. RightIndex works the same way with
        /// RightIndexSpecified.
        /// </summary>
        [XmlAttribute] public uint LeftIndex { get; set; }
        [XmlIgnore] public bool LeftIndexSpecified { get; set; }
        [XmlAttribute] public string RightName { get; set; }
        [XmlAttribute] public string RightValue { get; set; }
        [XmlAttribute] public string RightProperty { get; set; }
        [XmlAttribute] public uint RightIndex { get; set; }
        [XmlIgnore] public bool RightIndexSpecified { get; set; }
        /// <summary>
        /// Kind, Result and IsMinorDifference have no Specified partner, so they are always
        /// written, even when they hold their default values.
        /// </summary>
        [XmlAttribute] public ItemKindType Kind { get; set; }
        [XmlAttribute] public ItemResultType Result { get; set; }
        [XmlAttribute] public bool IsMinorDifference { get; set; }
    }

    [System.SerializableAttribute()]
    public class MinorDifferencesSetType
    {
        /// <summary>
        /// Null string attributes are left out of the XML entirely.
        /// </summary>
        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string SourceFile { get; set; }
    }
}
