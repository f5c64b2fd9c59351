#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml.Serialization;


    /// <summary>
    /// The collection class that holds objects of type IServiceInterfaceElementMappingObjectRef.
    /// </summary>
    public interface IServiceInterfaceElementMappingObjectRefCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IServiceInterfaceElementMappingObjectRef>
    {
        #region Methods

        /// <summary>
        /// Creates a new object.
        /// </summary>
        /// <returns>
        /// The new object ready for use.
        /// </returns>
        IServiceInterfaceElementMappingObjectRef AddNew();
        #endregion
    }
}
