/*
 * Holds the text and an optional Tag object for one entry, which ConfigurationCollectionDescriptor
 * stores through SetAddItemInfo and returns from GetAddItemInfo.
 */
namespace torneTec.Visualization.PropertyGrid
{
  public class ConfigurationCollectionAddElementInfo
  {
    public ConfigurationCollectionAddElementInfo(string text)
    {
      this.Text = text;
    }

    public object Tag
    {
      get;
      set;
    }

    public string Text
    {
      get;
      set;
    }
  }
}
