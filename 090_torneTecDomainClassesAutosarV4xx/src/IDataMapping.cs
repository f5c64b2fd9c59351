using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataMapping.
    /// </summary>
    public interface IDataMapping : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IHasVariationPoint
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value for the CommunicationDirection attribute.
        /// </summary>
        CommunicationDirectionType CommunicationDirection { get; set; }

        /// <summary>
        /// Determines whether the CommunicationDirection attribute exists.
        /// </summary>
        bool HasCommunicationDirection { get; set; }

        #endregion Properties

        #region Aggregations

        /// <summary>
        /// Optional documentation block. It can be null until CreateIntroduction is called or a
        /// block is assigned. Sibling creator methods in this model assign the new instance to the
        /// property, so calling it again may replace an existing introduction rather than add a
        /// second one. CommunicationDirection is read together with HasCommunicationDirection,
        /// because a value type cannot show on its own that the attribute is absent.
        /// </summary>
        IDocumentationBlock Introduction { get; set; }
        #endregion Aggregations

        #region Associations

        /// <summary>
        /// This role represents the collection of IConsumedEventGroupObjectRef
        /// </summary>
        IConsumedEventGroupObjectRefCollection EventGroupRefs { get; }

        /// <summary>
        /// This role represents the collection of IEventHandlerObjectRef
        /// </summary>
        IEventHandlerObjectRefCollection EventHandlerRefs { get; }

        /// <summary>
        /// This role represents the collection of IAbstractServiceInstanceObjectRef
        /// </summary>
        IAbstractServiceInstanceObjectRefCollection ServiceInstanceRefs { get; }

        #endregion Associations

        #region Creator Methods

        /// <summary>
        /// Creates a new aggregated instance of IDocumentationBlock and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IDocumentationBlock CreateIntroduction();
        #endregion Creator Methods
    }
}
