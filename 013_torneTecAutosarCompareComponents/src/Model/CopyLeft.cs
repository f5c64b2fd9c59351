using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    /// <summary>
    /// Copies the left side of the diff to the right.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [XmlRoot(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class CopyLeft : AbstractAction
    {
        /// <summary>
        /// How deep the copy goes and whether it overwrites.
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DefaultValue(CopyKindEnum.Deep)]
        public CopyKindEnum CopyKind { get; set; } = CopyKindEnum.Deep;

        /// <inheritdoc/>
        public override void ApplyTo(IComparison diff, SolutionData data)
        {
            TryTransfer(diff, Side.Right, CopyKind);
        }
    }
}
