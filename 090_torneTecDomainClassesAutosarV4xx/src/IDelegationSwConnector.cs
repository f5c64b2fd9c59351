using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDelegationSwConnector'.
    /// </summary>
    /// <remarks>
    /// The delegation connection relates the outer Port of an AtomicSwComponentType to the inner Port of one of its Prototypes.
    /// </remarks>
    public interface IDelegationSwConnector : ISwConnector, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ICompositionSwComponentType_Connector
    {
        /// <summary>
        /// Gets or sets the object 'InnerPortIref' of type 'PPortInCompositionInstanceRef'.
        /// </summary>
        /// <value>
        /// a delegation connection connects the outer ports of all AtomicSoftwareCompoentTypes having an inner port on a CompositionType
        /// </value>
        IDelegationSwConnector_InnerPortIref InnerPortIref { get; set; }

        /// <summary>
        /// Gets the object 'OuterPortRef' of type 'PortPrototype'.
        /// </summary>
        /// <value>
        /// Reference to the outer port (p-port or r-port) within the &lt;tt&gt;AtomicSoftwareComponent&lt;/tt&gt;. Note that a &lt;tt&gt;CompositionSwComponentType&lt;/tt&gt; does not allow to specify additional ports by means of the aggregation &lt;tt&gt;ownedPort&lt;/tt&gt; (which is inherited from &lt;tt&gt;SwComponentType&lt;/tt&gt;). Therefore, none of the ports specified withing the &lt;tt&gt;DelegationSwConnector&lt;/tt&gt; can be owned by a &lt;tt&gt;CompositionSwComponentType&lt;/tt&gt;.
        /// </value>
        IPortPrototypeObjectRef OuterPortRef { get;  }

        /// <summary>
        /// Gets or sets the object 'PPortInCompositionInstanceRef' of type 'PPortInCompositionInstanceRef'.
        /// </summary>
        /// <value>
        /// Reference to the inner port that is owned by the SwComponentPrototype and specified. The attribute in which the reference is stored (which is defined by the types of innerPortRef and outerPortRef), implicitly defines the type of the connector (delegation SW connector).
        /// </value>
        IPPortInCompositionInstanceRef PPortInCompositionInstanceRef { get; set; }

        /// <summary>
        /// Gets or sets the object 'RPortInCompositionInstanceRef' of type 'RPortInCompositionInstanceRef'.
        /// </summary>
        /// <value>
        /// Reference to the inner port that is owned by the SwComponentPrototype and specified. The attribute in which the reference is stored (which is defined by the types of innerPortRef and outerPortRef), implicitly defines the type of the connector (delegation SW connector).
        /// </value>
        IRPortInCompositionInstanceRef RPortInCompositionInstanceRef { get; set; }

        /// <summary>
        /// Creates the object 'PPortInCompositionInstanceRef' that represents the 'PPortInCompositionInstanceRef_Subtype' object 'InnerPortIref'.
        /// </summary>
        /// <returns>The created object of type 'PPortInCompositionInstanceRef'.</returns>
        IPPortInCompositionInstanceRef CreateInnerPortIrefAsPPortInCompositionInstanceRef();
        /// <summary>
        /// Creates the object 'RPortInCompositionInstanceRef' that represents the 'RPortInCompositionInstanceRef_Subtype' object 'InnerPortIref'.
        /// </summary>
        /// <returns>The created object of type 'RPortInCompositionInstanceRef'.</returns>
        IRPortInCompositionInstanceRef CreateInnerPortIrefAsRPortInCompositionInstanceRef();
    }
}
