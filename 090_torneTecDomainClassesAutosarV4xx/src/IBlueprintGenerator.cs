using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BLUEPRINT-GENERATOR" (<see cref="BlueprintGenerator"/>).
    /// </summary>
    public partial interface IBlueprintGenerator : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the aggregation role
        /// "<c>INTRODUCTION</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this value: <see cref="IBlueprintGenerator">item</see>.<see cref="IBlueprintGenerator.Introduction" /></para>
        /// </remarks>
        /// <seealso cref="IBlueprintGenerator.IBlueprintGenerator.CreateIntroduction()"/>
        IDocumentationBlock Introduction { get; set; }

        /// <summary>
        /// Gets or sets the value of the aggregation role
        /// "<c>EXPRESSION</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this value: <see cref="IBlueprintGenerator">item</see>.<see cref="IBlueprintGenerator.Expression" /></para>
        /// </remarks>
        /// <seealso cref="IBlueprintGenerator.IBlueprintGenerator.CreateExpression()"/>
        IVerbatimString Expression { get; set; }

        /// <summary>
        /// Creates a new instance of type <see cref="IDocumentationBlock" />,
        /// assigns it to the aggregation
        /// role <see cref="IBlueprintGenerator.IBlueprintGenerator.Introduction" />
        /// and returns the created object.
        /// </summary>
        /// <remarks>
        /// <para> Owner of the created object: <see cref="IBlueprintGenerator">item</see>.<see cref="IBlueprintGenerator.CreateIntroduction()">CreateIntroduction()</see></para>
        /// </remarks>
        /// <returns>The created <see cref="IDocumentationBlock" /> object.</returns>
        /// <seealso cref="IBlueprintGenerator.IBlueprintGenerator.Introduction"/>
        /// <seealso cref="IBlueprintGenerator.IBlueprintGenerator.Introduction"/>
        IDocumentationBlock CreateIntroduction();

        /// <summary>
        /// Creates a new instance of type <see cref="IVerbatimString" />,
        /// assigns it to the aggregation
        /// role <see cref="IBlueprintGenerator.IBlueprintGenerator.Expression" />
        /// and returns the created object.
        /// </summary>
        /// <remarks>
        /// <para> Owner of the created object: <see cref="IBlueprintGenerator">item</see>.<see cref="IBlueprintGenerator.CreateExpression()">CreateExpression()</see></para>
        /// </remarks>
        /// <returns>The created <see cref="IVerbatimString" /> object.</returns>
        /// <seealso cref="IBlueprintGenerator.IBlueprintGenerator.Expression"/>
        /// <seealso cref="IBlueprintGenerator.IBlueprintGenerator.Expression"/>
        IVerbatimString CreateExpression();
    }
}
