using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    /// <summary>
    /// Base for conditions that check values on the compared sides.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlInclude(typeof(WithValue))]
    [XmlInclude(typeof(WithType))]
    [XmlInclude(typeof(WithRole))]
    [XmlInclude(typeof(WithName))]
    [XmlInclude(typeof(WithRootComment))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    public abstract class GenericValueCondition : AbstractCondition
    {
        private PossibleValues possibleValuesField;

        private ConditionSideEnum sideField;

        #region ctor

        /// <summary>
        /// Constructor
        /// </summary>
        public GenericValueCondition()
        {
            this.possibleValuesField = new PossibleValues();
            this.sideField = ConditionSideEnum.AtLeastOne;
        }
        #endregion

        #region properties
        public PossibleValues PossibleValues
        {
            get
            {
                return possibleValuesField;
            }
            set
            {
                possibleValuesField = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ConditionSideEnum.AtLeastOne)]
        public ConditionSideEnum Side
        {
            get { return sideField; }
            set { sideField = value; }
        }
        #endregion
    }
}
