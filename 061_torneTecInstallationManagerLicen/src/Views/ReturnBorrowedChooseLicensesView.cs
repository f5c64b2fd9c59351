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
    /// ReturnBorrowedChooseLicensesView
    /// </summary>
    public class ReturnBorrowedChooseLicensesView : LicenseAdministrationBaseView, System.Windows.Markup.IComponentConnector {
        
        
        internal ReturnBorrowedChooseLicensesView ViewPane;
        
        
        internal System.Windows.Controls.RadioButton RadioButtonReturn;
        
        
        internal System.Windows.Controls.RadioButton RadioButtonRenew;
        
        
        internal System.Windows.Controls.Canvas ParentCanvas;
        
        
        internal System.Windows.Controls.Button ButtonToggleReturnRenew;
        
        
        internal System.Windows.Controls.ComboBox ComboBoxGroup;
        
        
        internal System.Windows.Controls.CheckBox CheckBoxLocalOnly;
        
        
        internal System.Windows.Controls.Button ButtonRescan;
        
        private bool _contentLoaded;
        
        public ReturnBorrowedChooseLicensesView() {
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
            System.Uri resourceLocater = new System.Uri("/InstallationManager.Licensing;component/views/returnborrowedchooselicensesview.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\..\Views\ReturnBorrowedChooseLicensesView.xaml"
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
            this.ViewPane = ((torneTec.InstallationManager.Licensing.Views.ReturnBorrowedChooseLicensesView)(target));
            return;
            case 2:
            this.RadioButtonReturn = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 3:
            this.RadioButtonRenew = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 4:
            this.ParentCanvas = ((System.Windows.Controls.Canvas)(target));
            return;
            case 5:
            this.ButtonToggleReturnRenew = ((System.Windows.Controls.Button)(target));
            return;
            case 6:
            this.ComboBoxGroup = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 7:
            this.CheckBoxLocalOnly = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 8:
            this.ButtonRescan = ((System.Windows.Controls.Button)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
