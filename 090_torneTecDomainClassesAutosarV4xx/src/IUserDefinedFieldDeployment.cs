using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedFieldDeployment.
    /// Meta-class to specify deployment for fields with configuration of transformation and mapping of methods
    /// and events supported for the field.*/
    /// </summary>
    public partial interface IUserDefinedFieldDeployment : IServiceFieldDeployment, IServiceInterfaceDeployment_FieldDeployment
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, REF UserDefinedFieldDeployment.get.
        /// Defines deployment of field getter.*/
        /// </summary>
        IUserDefinedMethodDeployment Get
        {
            // Get and Set share the type IUserDefinedMethodDeployment, so assigning the wrong
            // deployment to either member is not caught by the compiler.
            get;
            set;
        }
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, REF UserDefinedFieldDeployment.notifier.
        /// Defines deployment of field notifier.*/
        /// </summary>
        IUserDefinedEventDeployment Notifier
        {
            // The notifier is an event deployment, unlike the getter and setter, which are method
            // deployments.
            get;
            set;
        }
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, REF UserDefinedFieldDeployment.set.
        /// Defines deployment of field setter.*/
        /// </summary>
        IUserDefinedMethodDeployment Set
        {
            // The setter deployment is independent of Get; the same instance could be assigned to
            // both.
            get;
            set;
        }

        #region Creation
        /// <summary>
        /// Creates a new IUserDefinedMethodDeployment and adds it as a child to Get.
        /// </summary>
        /// <returns>The newly created IUserDefinedMethodDeployment</returns>
        IUserDefinedMethodDeployment CreateGet(string shortName = null);

        /// <summary>
        /// Creates a new IUserDefinedEventDeployment and adds it as a child to Notifier.
        /// </summary>
        /// <returns>The newly created IUserDefinedEventDeployment</returns>
        IUserDefinedEventDeployment CreateNotifier(string shortName = null);

        /// <summary>
        /// Creates a new IUserDefinedMethodDeployment and adds it as a child to Set.
        /// </summary>
        /// <returns>The newly created IUserDefinedMethodDeployment</returns>
        IUserDefinedMethodDeployment CreateSet(string shortName = null);
        #endregion Creation
    }
}
