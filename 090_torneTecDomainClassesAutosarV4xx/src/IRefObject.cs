/*
 * Reference object holding only a target path string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IRefObject : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
    #region Attributes

        string TargetPath { get; set; }

    #endregion

    }
}
