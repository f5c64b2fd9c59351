using System.Runtime.InteropServices;

using torneTec.Common.Automation;
using torneTec.Common.Automation.UserInterface;

namespace torneTec.Common.Windows.Frame.ToolAutomation
{
    /// <summary>
    /// Provides the <see cref="IUiCommand"/> interface to present
    /// a command that triggers an action.
    /// </summary>
    [ComVisible(true), ComDefaultInterface(typeof(IUiCommand))]
    public class Command : AutomationFacade<IUiCommand>, IUiCommand 
    {
        /// <summary>
        /// Creates a new instance of the <see cref="Command"/> class.
        /// <para>
        /// This constructor is intended for internal use only by
        /// the implementation of the API. It should not be called directly
        /// by applications using the API.
        /// </para>
        /// </summary>
        /// <param name="impl">The implementation object.</param>
        internal Command(IUiCommand impl) : base(impl) { }

        /// <summary>
        /// Each command wrapper keeps its own invoker, so a new Command for the same implementation
        /// object still marshals calls correctly.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        #region Automation members

        /// <summary>
        /// Gets or sets the key identifying the command. The command name has to be unique.
        /// It cannot be changed after creation of the command.
        /// </summary>
        private string Key
        {
            get
            {
                // The private accessors pass straight through to the implementation; only the
                // explicit interface members add thread marshalling and the AutomationFlag.
                return this.Impl.Key;
            }
            set
            {
                // This setter forwards any value unchanged; whether a changed key is rejected
                // depends on the implementation, since no check is made here.
                this.Impl.Key = value;
            }
        }

        /// <summary>
        /// Gets or sets the caption of the command.
        /// </summary>
        private string Caption
        {
            get
            {
                return this.Impl.Caption;
            }
            set
            {
                this.Impl.Caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the tooltip of the command. The tooltip is present, if
        /// the mouse remains a short while over the command control.
        /// </summary>
        private string Tooltip
        {
            get
            {
                return this.Impl.Tooltip;
            }
            set
            {
                this.Impl.Tooltip = value;
            }
        }

        /// <summary>
        /// Gets or sets the description of the command. This additional text is present
        /// (mainly) on ribbon commands after the command tooltip. This property is ignored in
        /// custom command menus but may be used in accessibility scenarios.
        /// </summary>
        private string Description
        {
            get
            {
                return this.Impl.Description;
            }
            set
            {
                this.Impl.Description = value;
            }
        }

        /// <summary>
        /// Gets or sets the keytip, this is the shortcut, over which the command is
        /// accessible over the keyboard.        
        /// All commands that use this keytip shortcut in that menu are
        /// available if the user presses the appropriate set of keys starting from the 
        /// keytip of the parent control. That is, it must contain exactly one character.
        /// </summary>
        private string Keytip
        {
            get
            {
                return this.Impl.Keytip;
            }
            set
            {
                // The value is passed on unchecked here, so any rule on keytip length has to be
                // enforced by the implementation.
                this.Impl.Keytip = value;
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether the command is checkable.
        /// </summary>
        private bool IsCheckable
        {
            get
            {
                return this.Impl.IsCheckable;
            }
            set
            {
                this.Impl.IsCheckable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a flag indicating whether the command is checked. Only applies if
        /// property <see cref="IsCheckable"/> is set.
        /// </summary>
        private bool IsChecked
        {
            get
            {
                return this.Impl.IsChecked;
            }
            set
            {
                // This writes the checked state without looking at IsCheckable; any tie between
                // the two flags is left to the implementation.
                this.Impl.IsChecked = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the command is enabled. The commands in
        /// this command set are disabled, if their command set is disabled.
        /// Then this property is also set to <b>False</b>.
        /// </summary>
        private bool IsEnabled
        {
            get
            {
                return this.Impl.IsEnabled;
            }
            set
            {
                this.Impl.IsEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the command is visible. The commands in
        /// this command set are hidden, if their command set is hidden.
        /// Then this property is also set to <b>False</b>.
        /// </summary>
        private bool IsVisible
        {
            get
            {
                return this.Impl.IsVisible;
            }
            set
            {
                this.Impl.IsVisible = value;
            }
        }
        #endregion

        #region IUiCommand Members

        /// <summary>
        /// Every getter and setter follows the same pattern: hand the call to the UI thread when
        /// InvokeRequired is true, otherwise run it inside an AutomationFlag scope.
        /// </summary>
        string IUiCommand.Caption
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = () => ((IUiCommand)this).Caption;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.Caption;
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The setter lambda takes the value as a parameter and the invoker passes it
                    // on, so the value assigned on the UI thread is the one the caller gave.
                    STAInvoker.STACallWrapperVoid<string> method = v => ((IUiCommand)this).Caption = v;
                    m_STAInvoker.Call(method, value);
                    // This return is required: without it, the assignment below would also run on
                    // the calling thread, touching the implementation off the UI thread and
                    // setting the value twice.
                    return;
                }
                // The flag is held only for the assignment and is disposed even if the
                // implementation throws.
                using (new AutomationFlag())
                {
                    this.Caption = value;
                }
            }
        }

        string IUiCommand.Description
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = () => ((IUiCommand)this).Description;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.Description;
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<string> method = v => ((IUiCommand)this).Description = v;
                    m_STAInvoker.Call(method, value);
                    return;
                }
                using (new AutomationFlag())
                {
                    this.Description = value;
                }
            }
        }

        bool IUiCommand.IsCheckable
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = () => ((IUiCommand)this).IsCheckable;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.IsCheckable;
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = v => ((IUiCommand)this).IsCheckable = v;
                    // Boolean setters use the one-argument void wrapper in the same way as the
                    // string setters, so the value goes over to the UI thread unchanged.
                    m_STAInvoker.Call(method, value);
                    return;
                }
                using (new AutomationFlag())
                {
                    this.IsCheckable = value;
                }
            }
        }

        bool IUiCommand.IsChecked
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = () => ((IUiCommand)this).IsChecked;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.IsChecked;
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = v => ((IUiCommand)this).IsChecked = v;
                    m_STAInvoker.Call(method, value);
                    return;
                }
                using (new AutomationFlag())
                {
                    this.IsChecked = value;
                }
            }
        }

        bool IUiCommand.IsEnabled
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = () => ((IUiCommand)this).IsEnabled;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.IsEnabled;
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = v => ((IUiCommand)this).IsEnabled = v;
                    m_STAInvoker.Call(method, value);
                    return;
                }
                using (new AutomationFlag())
                {
                    this.IsEnabled = value;
                }
            }
        }

        bool IUiCommand.IsVisible
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = () => ((IUiCommand)this).IsVisible;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.IsVisible;
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = v => ((IUiCommand)this).IsVisible = v;
                    m_STAInvoker.Call(method, value);
                    return;
                }
                using (new AutomationFlag())
                {
                    this.IsVisible = value;
                }
            }
        }

        string IUiCommand.Key
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = () => ((IUiCommand)this).Key;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.Key;
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The key setter is marshalled like every other setter; this wrapper adds no
                    // special check for keys.
                    STAInvoker.STACallWrapperVoid<string> method = v => ((IUiCommand)this).Key = v;
                    m_STAInvoker.Call(method, value);
                    return;
                }
                using (new AutomationFlag())
                {
                    this.Key = value;
                }
            }
        }

        string IUiCommand.Keytip
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = () => ((IUiCommand)this).Keytip;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.Keytip;
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // A keytip set from another thread is applied on the UI thread, and the call
                    // returns right after it.
                    STAInvoker.STACallWrapperVoid<string> method = v => ((IUiCommand)this).Keytip = v;
                    m_STAInvoker.Call(method, value);
                    return;
                }
                using (new AutomationFlag())
                {
                    this.Keytip = value;
                }
            }
        }

        string IUiCommand.Tooltip
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = () => ((IUiCommand)this).Tooltip;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.Tooltip;
                }
            }

            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<string> method = v => ((IUiCommand)this).Tooltip = v;
                    m_STAInvoker.Call(method, value);
                    return;
                }
                using (new AutomationFlag())
                {
                    this.Tooltip = value;
                }
            }
        }
        #endregion
    }
}
