/*
 * Code-behind for a view that has no logic of its own beyond loading its XAML in the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager.Licensing;


namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for ChooseTargetContainerView.xaml
    /// </summary>
    public partial class ChooseTargetContainerView
    {
        public ChooseTargetContainerView()
        {
            InitializeComponent();
        }
    }
}
