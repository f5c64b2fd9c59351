/*
 * Wraps a single record layout iterator point value, kept as a string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRecordLayoutIteratorPointObject : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
    #region Attributes

        string Value { get; set; }

    #endregion

    }
}
