namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDocumentElementScope : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, ISpecElementReference, ISpecElementScope
    {
        /// <summary>
        /// Gets or sets "CustomDocumentElementRef"
        /// </summary>
        ITraceableObjectRef CustomDocumentElementRef { get;}

        /// <summary>
        /// Gets or sets "TailoringRefs"
        /// </summary>
        IDataFormatElementReferenceObjectRefCollection TailoringRefs { get;}
    }
}
