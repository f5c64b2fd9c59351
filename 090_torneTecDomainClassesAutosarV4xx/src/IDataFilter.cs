/*
 * Describes a data filter: a filter type, plus mask, bounds, offset, period and X values, all as
 * strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDataFilter : IAutosarObject, System.IComparable, IXmlFormat
    {
        DataFilterTypeEnum DataFilterType
        {
          get;
          set;
        }

        /// <summary>
        /// DataFilterType cannot be null, so this flag tells whether it holds a set value.
        /// </summary>
        bool HasDataFilterType
        {
          get;
          set;
        }

        string Mask
        {
          get;
          set;
        }

        /// <summary>
        /// A string, so nothing here checks that Max is not below Min.
        /// </summary>
        string Max
        {
          get;
          set;
        }

        string Min
        {
          get;
          set;
        }

        string Offset
        {
          get;
          set;
        }

        string Period
        {
          get;
          set;
        }

        string X
        {
          get;
          set;
        }

    } // IDataFilter
} // torneTec.DomainClasses.Autosar V4xx
