/*
 * Describes a data exchange point: a kind plus a referenced baseline, a specification scope and a
 * data format tailoring, each with a factory.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDataExchangePoint : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        DataExchangePointKind Kind
        {
          get;
          set;
        }

        /// <summary>
        /// Kind is a non-nullable enum, so this flag is the declared way to say whether Kind is
        /// set.
        /// </summary>
        bool HasKind
        {
          get;
          set;
        }

        IBaseline ReferencedBaseline
        {
          get;
          set;
        }

        ISpecificationScope SpecificationScope
        {
          get;
          set;
        }

        IDataFormatTailoring DataFormatTailoring
        {
          get;
          set;
        }
        /// <summary>
        /// Returns a new baseline; assign it through ReferencedBaseline if it must stay on this
        /// object.
        /// </summary>
        IBaseline CreateReferencedBaseline();
        ISpecificationScope CreateSpecificationScope();
        IDataFormatTailoring CreateDataFormatTailoring();
    } // IDataExchangePoint
} // torneTec.DomainClasses.Autosar V4xx
