using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using System.Windows.Automation;
namespace torneTec.InstallationManager.Licensing.Views {        
    /// <summary>
    /// ReturnBorrowedStartView
    /// </summary>
    public class ReturnBorrowedStartView : LicenseAdministrationBaseView, System.Windows.Markup.IComponentConnector {
        
        
        internal ReturnBorrowedStartView ViewPane;
        
        private bool _contentLoaded;
        
        public ReturnBorrowedStartView() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/InstallationManager.Licensing;component/views/returnborrowedstartview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Views\ReturnBorrowedStartView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            if ((connectionId == 1)) {
                this.ViewPane = ((torneTec.InstallationManager.Licensing.Views.ReturnBorrowedStartView)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
