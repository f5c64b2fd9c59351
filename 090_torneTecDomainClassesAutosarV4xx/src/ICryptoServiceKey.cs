/*
 * Describes a crypto service key: algorithm family, how it is generated, storage type, length and
 * an optional development value. The development value can be one of twelve value-specification
 * kinds. Each kind has its own typed property and a matching CreateDevelopmentValueAs factory, so
 * callers create or read the kind they need rather than building the general DevelopmentValue by
 * hand.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoServiceKey : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        string AlgorithmFamily
        {
          get;
          set;
        }

        /// <summary>
        /// Typed as the general ICryptoServiceKey_DevelopmentValue; the twelve typed properties
        /// below offer per-kind access to a development value.
        /// </summary>
        ICryptoServiceKey_DevelopmentValue DevelopmentValue
        {
          get;
          set;
        }

        /// <summary>
        /// This enum value cannot be null, so it is paired with HasKeyGeneration, which records
        /// whether it has been set.
        /// </summary>
        CryptoServiceKeyGenerationEnum KeyGeneration
        {
          get;
          set;
        }

        bool HasKeyGeneration
        {
          get;
          set;
        }

        string KeyStorageType
        {
          get;
          set;
        }

        /// <summary>
        /// A string rather than a number, so no length range or unit is checked at this level.
        /// </summary>
        string Length
        {
          get;
          set;
        }

        /// <summary>
        /// First of twelve typed properties; each has exactly one CreateDevelopmentValueAs factory
        /// below with the same type.
        /// </summary>
        IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
          get;
          set;
        }

        IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
          get;
          set;
        }

        IApplicationValueSpecification ApplicationValueSpecification
        {
          get;
          set;
        }

        IArrayValueSpecification ArrayValueSpecification
        {
          get;
          set;
        }

        ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
          get;
          set;
        }

        IConstantReference ConstantReference
        {
          get;
          set;
        }

        INotAvailableValueSpecification NotAvailableValueSpecification
        {
          get;
          set;
        }

        INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
          get;
          set;
        }

        INumericalValueSpecification NumericalValueSpecification
        {
          get;
          set;
        }

        IRecordValueSpecification RecordValueSpecification
        {
          get;
          set;
        }

        IReferenceValueSpecification ReferenceValueSpecification
        {
          get;
          set;
        }

        ITextValueSpecification TextValueSpecification
        {
          get;
          set;
        }
        /// <summary>
        /// Returns a new value of this kind; whether it also lands in DevelopmentValue or the typed
        /// property is up to the implementing class, so assign it through a setter if it must be
        /// kept.
        /// </summary>
        IApplicationAssocMapValueSpecification CreateDevelopmentValueAsApplicationAssocMapValueSpecification();
        IApplicationRuleBasedValueSpecification CreateDevelopmentValueAsApplicationRuleBasedValueSpecification();
        IApplicationValueSpecification CreateDevelopmentValueAsApplicationValueSpecification();
        IArrayValueSpecification CreateDevelopmentValueAsArrayValueSpecification();
        ICompositeRuleBasedValueSpecification CreateDevelopmentValueAsCompositeRuleBasedValueSpecification();
        IConstantReference CreateDevelopmentValueAsConstantReference();
        INotAvailableValueSpecification CreateDevelopmentValueAsNotAvailableValueSpecification();
        INumericalRuleBasedValueSpecification CreateDevelopmentValueAsNumericalRuleBasedValueSpecification();
        INumericalValueSpecification CreateDevelopmentValueAsNumericalValueSpecification();
        IRecordValueSpecification CreateDevelopmentValueAsRecordValueSpecification();
        IReferenceValueSpecification CreateDevelopmentValueAsReferenceValueSpecification();
        ITextValueSpecification CreateDevelopmentValueAsTextValueSpecification();
        
    } // ICryptoServiceKey
} // torneTec.DomainClasses.Autosar V4xx
