/*
 * Hosts a web browser control that loads an HTML file, and the constructor needs an absolute path,
 * since the Uri constructor rejects relative ones.
 */
using System;
using System.Windows.Controls;

using DevExpress.Xpf.Core;


namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage;

/// <summary>
/// Interaction logic for PatchHotfixView.xaml
/// </summary>
public partial class PatchHotfixView : UserControl {
    public PatchHotfixView(string name, string htmlFilePath) {
        InitializeComponent();
        WebBrowser.Source = new Uri(htmlFilePath);
    }
}
