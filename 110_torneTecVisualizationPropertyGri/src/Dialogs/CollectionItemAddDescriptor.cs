/*
 * Pairs a collection descriptor with the text info for adding an element to it; ToString returns
 * that info's Text, so list controls display it.
 */
namespace torneTec.Visualization.PropertyGrid.Dialogs
{
    class CollectionItemAddDescriptor
    {
        public CollectionItemAddDescriptor(ConfigurationCollectionDescriptor descriptor, ConfigurationCollectionAddElementInfo textInfo)
        {
            Descriptor = descriptor;
            TextInfo = textInfo;
        }

        public ConfigurationCollectionDescriptor Descriptor { get; private set; }

        public ConfigurationCollectionAddElementInfo TextInfo { get; private set; }

        public override string ToString()
        {
            return TextInfo.Text;
        }
    }
}
