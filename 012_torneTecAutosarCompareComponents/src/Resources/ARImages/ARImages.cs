/*
 * Hands out WPF Image elements from a XAML resource dictionary that the static constructor loads
 * once. GetImage falls back to a generic entry when a key is missing.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Resources.ARImages
{
  public static class ARImages
  {
    private static ResourceDictionary Resources { get; set; }
    static ARImages()
    {
      Resources = new ResourceDictionary
      {
        Source = new Uri(
          "/torneTec.AutosarCompare.Components.ComparisonViewer;component/Resources/ARImages/ARImages.xaml",
          UriKind.RelativeOrAbsolute)
      };
    }

    /// <summary>
    /// A null item returns null before any lookup is done. An unknown name such as "Foo" gets the
    /// "GenericArElement" image instead.
    /// </summary>
    public static Image GetImage(string item)
    {
      if (item == null) { return null; }

      if (Resources.Contains(item))
        return (Image) Resources[item];

      return (Image) Resources["GenericArElement"];
    }

    public static Image ArPackageImage
    {
      get { return (Image) Resources["ARPackage"]; }
    }

    public static Image ArPackageOpenedImage
    {
      get { return (Image) Resources["ARPackageOpened"]; }
    }

  }
}
