using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BINARY-MANIFEST-ITEM-POINTER-VALUE" (<see cref="BinaryManifestItemPointerValue"/>).
    /// </summary>
    public partial interface IBinaryManifestItemPointerValue : IAutosarObject, IBinaryManifestItemValue, IBinaryManifestItem_Value, IBinaryManifestItem_DefaultValue
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>ADDRESS</c>" (of type <see cref="EnumAddressEnum"/>).
        /// </summary>
        string Address { get; set; }

        /// <summary>
        /// Gets or sets the value of the aggregation role
        /// "<c>SYMBOL</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this value: <see cref="IBinaryManifestItemPointerValue">item</see>.<see cref="IBinaryManifestItemPointerValue.Symbol" /></para>
        /// </remarks>
        /// <seealso cref="IBinaryManifestItemPointerValue.IBinaryManifestItemPointerValue.CreateSymbol()"/>
        ISymbolString Symbol { get; set; }

        /// <summary>
        /// Creates a new instance of type <see cref="ISymbolString" />,
        /// assigns it to the aggregation
        /// role <see cref="IBinaryManifestItemPointerValue.IBinaryManifestItemPointerValue.Symbol" />
        /// and returns the created object.
        /// </summary>
        /// <remarks>
        /// <para> Owner of the created object: <see cref="IBinaryManifestItemPointerValue">item</see>.<see cref="IBinaryManifestItemPointerValue.CreateSymbol()">CreateSymbol()</see></para>
        /// </remarks>
        /// <returns>The created <see cref="ISymbolString" /> object.</returns>
        /// <seealso cref="IBinaryManifestItemPointerValue.IBinaryManifestItemPointerValue.Symbol"/>
        /// <seealso cref="IBinaryManifestItemPointerValue.IBinaryManifestItemPointerValue.Symbol"/>
        ISymbolString CreateSymbol();
    }
}
