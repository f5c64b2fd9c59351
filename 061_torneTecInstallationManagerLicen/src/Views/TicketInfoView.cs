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
    /// TicketInfoView
    /// </summary>
    public class TicketInfoView : LicenseAdministrationBaseView, System.Windows.Markup.IComponentConnector {
        
        
        internal TicketInfoView ViewPane;
        
        
        internal System.Windows.Controls.TextBox TextBoxTicket;
        
        
        internal System.Windows.Controls.Button ButtonAddTicketOrTicketGroup;
        
        
        internal System.Windows.Controls.Canvas ParentCanvas;
        
        
        internal System.Windows.Controls.Button ButtonImportFromReport;
        
        
        internal System.Windows.Controls.Button ButtonGenerateReport;
        
        
        internal System.Windows.Controls.Button ButtonRescan;
        
        private bool _contentLoaded;
        
        public TicketInfoView() {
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
            System.Uri resourceLocater = new System.Uri("/InstallationManager.Licensing;component/views/ticketinfoview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Views\TicketInfoView.xaml"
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
            switch (connectionId)
            {
            case 1:
            this.ViewPane = ((torneTec.InstallationManager.Licensing.Views.TicketInfoView)(target));
            return;
            case 2:
            this.TextBoxTicket = ((System.Windows.Controls.TextBox)(target));
            return;
            case 3:
            this.ButtonAddTicketOrTicketGroup = ((System.Windows.Controls.Button)(target));
            return;
            case 4:
            this.ParentCanvas = ((System.Windows.Controls.Canvas)(target));
            return;
            case 5:
            this.ButtonImportFromReport = ((System.Windows.Controls.Button)(target));
            return;
            case 6:
            this.ButtonGenerateReport = ((System.Windows.Controls.Button)(target));
            return;
            case 7:
            this.ButtonRescan = ((System.Windows.Controls.Button)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
