namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using torneTec.AutosarCompare.Components.Comparator;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = true, Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    public partial class WithRootComment : GenericValueCondition, IWithRootCommentCondition
    {
        private readonly Dictionary<Side, bool> cache = new Dictionary<Side, bool>(2);

        public override void Accept(IConditionVisitor visitor)
        {
            visitor.Visit(this);
        }

        IPossibleValues IGenericValueCondition.PossibleValues => PossibleValues;

        public bool TryGetCachedHitResult(Side side, out bool isMatch)
        {
            return cache.TryGetValue(side, out isMatch);
        }

        public void SetCachedHitResult(Side side, bool isMatch)
        {
            cache[side] = isMatch;
        }
    }
}
