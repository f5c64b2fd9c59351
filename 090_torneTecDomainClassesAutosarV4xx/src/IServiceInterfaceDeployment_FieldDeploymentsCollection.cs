#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// The collection class that holds objects of type IServiceInterfaceDeployment_FieldDeployment.
    /// </summary>
    public interface IServiceInterfaceDeployment_FieldDeploymentsCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IServiceInterfaceDeployment_FieldDeployment>
    {
        /// <summary>
        /// Entries are looked up or replaced by short name. The DDS, SOME/IP and user-defined kinds
        /// share this collection.
        /// </summary>
        new IServiceInterfaceDeployment_FieldDeployment this[string shortName]
        {
            get;
            set;
        }
        #region Methods

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IServiceInterfaceDeployment_FieldDeployment;

        /// <summary>
        /// Creates a new object of the specified type TT.
        /// </summary>
        /// <typeparam name="TT">
        /// Type of the new object (type parameter must implement IServiceInterfaceDeployment_FieldDeployment).
        /// </typeparam>
        /// <param name="shortName">The ShortName for the new element. </param>
        /// <returns>
        /// The new object ready for use.
        /// </returns>
        TT AddNew<TT>(string shortName = null) where TT : class, IServiceInterfaceDeployment_FieldDeployment;

        IDdsFieldDeployment AddNewDdsFieldDeployment(string shortName = null);

        ISomeipFieldDeployment AddNewSomeipFieldDeployment(string shortName = null);

        IUserDefinedFieldDeployment AddNewUserDefinedFieldDeployment(string shortName = null);
        #endregion
    }
}
