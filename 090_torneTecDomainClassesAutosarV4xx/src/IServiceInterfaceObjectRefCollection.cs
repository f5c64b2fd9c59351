#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml.Serialization;


    /// <summary>
    /// The collection class that holds objects of type IServiceInterfaceObjectRef.
    /// </summary>
    public interface IServiceInterfaceObjectRefCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IServiceInterfaceObjectRef>
    {
        #region Methods

        /// <summary>
        /// Creates a new object.
        /// </summary>
        /// <returns>
        /// The new object ready for use.
        /// </returns>
        IServiceInterfaceObjectRef AddNew();
        #endregion
    }
}
