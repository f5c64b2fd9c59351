using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariationPoint
    /// This aggregation is derived from Limit. Furthermore it specifies labels for using variation points in the model.
    /// The variation point specifies several SwSysconsts to be filled with values, which
    /// cannot be reflected with Limit.
    /// Example: for different SwSysvariants a different calibration parameter
    /// value should be used
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariationPoint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRuleArguments_ChoiceItem
    {
        /// <summary>
        /// Shortlabel aggregated by variationpoint.
        /// </summary>
        IIdentifier ShortLabel { get; set; }

        /// <summary>
        /// If the value of this attribute is an empty string blueprintPolicy in Limit shall be interpreted as not set.
        /// </summary>
        IMultiLanguageOverviewParagraph Desc { get; set; }

        /// <summary>
        /// Any condition which has to be fulfilled in order for the
        /// variation point to be activated.
        /// <para>
        ///     min version: 4.2.0
        ///     max version: 4.2.2
        /// </para>
        /// </summary>
        IDocumentationBlock BlueprintCondition { get; set; }

        /// <summary>
        /// Any condition which has to be fulfilled in order for the
        /// variation point to be activated.
        /// <para>
        ///     min version: 4.3.0
        /// </para>
        /// </summary>
        IBlueprintFormula FormalBlueprintCondition { get; set; }

        /// <summary>
        /// Rule for calculating the value which has to be substituted into
        /// the element at design time.
        /// <para>
        ///     min version: 4.2.0
        ///     max version: 4.2.2
        /// </para>
        /// </summary>
        IBlueprintGenerator FormalBlueprintGenerator { get; set; }

        /// <summary>
        /// Condition to match one particular variant.
        /// </summary>
        IConditionByFormula SwSyscond { get; set; }

        /// <summary>
        /// EcuC variant specific condition to match one particular variant.
        /// </summary>
        IPostBuildVariantConditionCollection PostBuildVariantConditions { get; }

        /// <summary>
        /// documentation block of sdgs
        /// <para>
        ///     min version: 4.1.1
        /// </para>
        /// </summary>
        ISdg Sdg { get; set; }

        /// <summary>
        /// Creates a new element of type <see cref="IIdentifier"/> assigned to the property <see cref="IVariationPoint.ShortLabel" />.
        /// </summary>
        IIdentifier CreateShortLabel();

        /// <summary>
        /// Creates a new element of type <see cref="IMultiLanguageOverviewParagraph"/> assigned to the property <see cref="IVariationPoint.Desc" />.
        /// </summary>
        IMultiLanguageOverviewParagraph CreateDesc();
        /// <summary>
        /// Creates a new element of type <see cref="IDocumentationBlock"/> assigned to the property <see cref="IVariationPoint.BlueprintCondition" />.
        /// </summary>
        IDocumentationBlock CreateBlueprintCondition();

        /// <summary>
        /// Creates a new element of type <see cref="IBlueprintFormula"/> assigned to the property <see cref="IVariationPoint.FormalBlueprintCondition" />.
        /// </summary>
        IBlueprintFormula CreateFormalBlueprintCondition();

        /// <summary>
        /// Creates a new element of type <see cref="IBlueprintGenerator"/> assigned to the property <see cref="IVariationPoint.FormalBlueprintGenerator" />.
        /// </summary>
        IBlueprintGenerator CreateFormalBlueprintGenerator();

        /// <summary>
        /// Creates a new element of type <see cref="IConditionByFormula"/> assigned to the property <see cref="IVariationPoint.SwSyscond" />.
        /// </summary>
        IConditionByFormula CreateSwSyscond();
        /// <summary>
        /// Creates a new element of type <see cref="ISdg"/> assigned to the property <see cref="IVariationPoint.Sdg" />.
        /// </summary>
        ISdg CreateSdg();
    } 
}
