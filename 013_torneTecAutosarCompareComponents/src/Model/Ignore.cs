using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    /// <summary>
    /// Accepts the diff as it is: it is ignored and left unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [XmlRoot(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class Ignore : AbstractAction
    {
        /// <inheritdoc/>
        public override void ApplyTo(IComparison diff, SolutionData data)
        {
            diff.Ignore = true;
        }
    }
}
