#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// The collection class that holds objects of type IServiceInterfaceDeployment_MethodDeployment.
    /// </summary>
    public interface IServiceInterfaceDeployment_MethodDeploymentsCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IServiceInterfaceDeployment_MethodDeployment>
    {
        /// <summary>
        /// Method deployments offer only SOME/IP and user-defined factories. There is no DDS
        /// variant here.
        /// </summary>
        new IServiceInterfaceDeployment_MethodDeployment this[string shortName]
        {
            get;
            set;
        }
        #region Methods

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IServiceInterfaceDeployment_MethodDeployment;

        /// <summary>
        /// Creates a new object of the specified type TT.
        /// </summary>
        /// <typeparam name="TT">
        /// Type of the new object (type parameter must implement IServiceInterfaceDeployment_MethodDeployment).
        /// </typeparam>
        /// <param name="shortName">The ShortName for the new element. </param>
        /// <returns>
        /// The new object ready for use.
        /// </returns>
        TT AddNew<TT>(string shortName = null) where TT : class, IServiceInterfaceDeployment_MethodDeployment;

        ISomeipMethodDeployment AddNewSomeipMethodDeployment(string shortName = null);

        IUserDefinedMethodDeployment AddNewUserDefinedMethodDeployment(string shortName = null);
        #endregion
    }
}
