#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// The collection class that holds objects of type IServiceInterfaceDeployment_EventDeployment.
    /// </summary>
    public interface IServiceInterfaceDeployment_EventDeploymentsCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IServiceInterfaceDeployment_EventDeployment>
    {
        /// <summary>
        /// Entries are looked up or replaced by short name.
        /// </summary>
        new IServiceInterfaceDeployment_EventDeployment this[string shortName]
        {
            // Name-based access. AddNew takes an optional short name, which defaults to null when
            // omitted.
            get;
            set;
        }
        #region Methods

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IServiceInterfaceDeployment_EventDeployment;

        /// <summary>
        /// Creates a new object of the specified type TT.
        /// </summary>
        /// <typeparam name="TT">
        /// Type of the new object (type parameter must implement IServiceInterfaceDeployment_EventDeployment).
        /// </typeparam>
        /// <param name="shortName">The ShortName for the new element. </param>
        /// <returns>
        /// The new object ready for use.
        /// </returns>
        TT AddNew<TT>(string shortName = null) where TT : class, IServiceInterfaceDeployment_EventDeployment;

        IDdsEventDeployment AddNewDdsEventDeployment(string shortName = null);

        ISomeipEventDeployment AddNewSomeipEventDeployment(string shortName = null);

        IUserDefinedEventDeployment AddNewUserDefinedEventDeployment(string shortName = null);
        #endregion
    }
}
