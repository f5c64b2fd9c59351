namespace torneTec.Common.Windows.Frame.Views
{
    using System.Windows;
    using System.Windows.Controls;

    using torneTec.Common.Windows.Frame.ViewModels;

    /// <summary>
    /// Class to select between different kinds of ribbon tab set templates.
    /// </summary>
    internal class RibbonTabSetTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Gets or sets the template for a default tab set.
        /// </summary>
        public DataTemplate? DefaultSetTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for a contextual tab set.
        /// </summary>
        public DataTemplate? ContextualSetTemplate { get; set; }

        /// <summary>
        /// Selects the appropriate data template based on the type of the tab set.
        /// </summary>
        /// <param name="item">The ribbon tab set view-model.</param>
        /// <param name="container">The container element.</param>
        /// <returns>
        /// The selected data template.
        /// </returns>
        public override DataTemplate? SelectTemplate(object? item, DependencyObject? container)
        {
            if (item is RibbonTabSetViewModel tabSetViewModel)
            {
                // IsDefault chooses the default template. Every other tab set counts as
                // contextual.
                if (tabSetViewModel.IsDefault)
                {
                    return this.DefaultSetTemplate;
                }
                else
                {
                    return this.ContextualSetTemplate;
                }
            }

            // Items that are not tab set view models get no template.
            return null;
        }
    }
}
