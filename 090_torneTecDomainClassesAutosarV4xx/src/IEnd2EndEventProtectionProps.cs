namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta-class represents the ability to specify one End to End Protection to a event,
    /// i.e. with consideration of transformation chains (not implemented yet).
    /// </summary>
    public partial interface IEnd2EndEventProtectionProps :
        IIdentifiable
    {
        /// <summary>
        /// Gets the value of the <c>DataIds</c> parameter.
        /// </summary>
        /// <value>The <c>DataIds</c> parameter value.</value>
        [DefaultValue("0")]
        [ComplexProperty(MinOccurs = 0, MaxOccurs = 65535)]
        [AutosarTypeInformation(ElementName = "DATA-ID")]
        System.Collections.Generic.IList<string> DataIds { get; }

        /// <summary>
        /// Gets or sets the value of the <c>DataLength</c> parameter.
        /// </summary>
        /// <value>The <c>DataLength</c> parameter value.</value>
        /// <exception cref="InvalidOperationException">
        /// This exception is thrown if property setting is not called within an element change block.
        /// </exception>
        string DataLength { get; set; }

        /// <summary>
        /// Gets or sets the value of the <c>DataUpdatePeriod</c> parameter.
        /// </summary>
        /// <value>The <c>DataUpdatePeriod</c> parameter value.</value>
        /// <exception cref="InvalidOperationException">
        /// This exception is thrown if property setting is not called within an element change block.
        /// </exception>
        double DataUpdatePeriod { get; set; }

        /// <summary>
        /// Returns true if the optional <c>DataUpdatePeriod</c> parameter is set (not null), otherwise false.
        /// </summary>
        /// <value>True if optional property <c>DataUpdatePeriod</c> is set otherwise false.</value>
        bool HasDataUpdatePeriod { get; set; }

        /// <summary>
        /// Gets the value of the <c>E2EProfileConfigurationRef</c> parameter.
        /// </summary>
        /// <value>The <c>E2EProfileConfigurationRef</c> parameter value.</value>
        IE2EProfileConfigurationObjectRef E2EProfileConfigurationRef { get; }

        /// <summary>
        /// Gets the value of the <c>EventRef</c> parameter.
        /// </summary>
        /// <value>The <c>EventRef</c> parameter value.</value>
        IServiceEventDeploymentObjectRef EventRef { get; }

        /// <summary>
        /// Gets or sets the value of the <c>MaxDataLength</c> parameter.
        /// </summary>
        /// <value>The <c>MaxDataLength</c> parameter value.</value>
        /// <exception cref="InvalidOperationException">
        /// This exception is thrown if property setting is not called within an element change block.
        /// </exception>
        string MaxDataLength { get; set; }

        /// <summary>
        /// Gets or sets the value of the <c>MinDataLength</c> parameter.
        /// </summary>
        /// <value>The <c>MinDataLength</c> parameter value.</value>
        /// <exception cref="InvalidOperationException">
        /// This exception is thrown if property setting is not called within an element change block.
        /// </exception>
        string MinDataLength { get; set; }
    }
}
