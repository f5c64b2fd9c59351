using System.Runtime.InteropServices;

using torneTec.Common.Automation;
using torneTec.Common.Automation.UserInterface;

namespace torneTec.Common.Windows.Frame.ToolAutomation
{
    /// <summary>
    /// Provides the <see cref="IUiRibbon"/> interface to
    /// access and modify tool specific ribbon settings.
    /// </summary>
    [ComVisible(true), ComDefaultInterface(typeof(IUiRibbon))]
    public class Ribbon : AutomationFacade<IUiRibbon>, IUiRibbon
    {
        /// <summary>
        /// Creates a new instance of the <see cref="Ribbon"/> class.
        /// <para>
        /// This constructor is intended for internal use only by
        /// the implementation of the API. It should not be called directly
        /// by applications using the API.
        /// </para>
        /// </summary>
        /// <param name="impl">The implementation object.</param>
        internal Ribbon(IUiRibbon impl) : base(impl) { }

        /// <summary>
        /// Each ribbon wrapper has its own invoker that decides for every call whether it must go
        /// to the UI thread.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        #region Automation members

        /// <summary>
        /// Determines whether the tab with the specified ribbon tab key is visible.
        /// </summary>
        /// <param name="key">The key of the <see cref="IUiRibbonTab"/>.</param>
        /// <returns>
        /// <b>True</b> if the tab with the key is visible, otherwise <b>False</b>.
        /// </returns>
        private bool IsTabVisible(string key)
        {
            // The private members pass straight through to the implementation; what happens with
            // an unknown or null key is decided there, because no check is made here.
            return this.Impl.IsTabVisible(key);
        }

        /// <summary>
        /// Switches the visibility state of the tab identified by the specified key.
        /// The tab is identified by its key name.
        /// </summary>
        /// <param name="key">The key of the <see cref="IUiRibbonTab"/>.</param>
        /// <param name="isVisible">The visibility value.</param>
        private void SetTabVisibility(string key, bool isVisible)
        {
            // This sets the visibility without checking whether the tab exists; scripts can call
            // TabExists first if they need to be sure.
            this.Impl.SetTabVisibility(key, isVisible);
        }

        /// <summary>
        /// Determines whether a group is visible.
        /// </summary>
        /// <param name="key">The key of the <see cref="IUiRibbonGroup"/>.</param>
        /// <returns>
        /// <b>True</b> if this group is visible, otherwise <b>False</b>.
        /// </returns>
        private bool IsGroupVisible(string key)
        {
            return this.Impl.IsGroupVisible(key);
        }

        /// <summary>
        /// Switches the visibility state of the group identified by the specified key.
        /// </summary>
        /// <param name="key">The key of the <see cref="IUiRibbonGroup"/>.</param>
        /// <param name="isVisible">The visibility value.</param>
        private void SetGroupVisibility(string key, bool isVisible)
        {
            this.Impl.SetGroupVisibility(key, isVisible);
        }

        /// <summary>
        /// Activates the <see cref="IUiRibbonTab"/> with the specified key.
        /// </summary>
        /// <param name="key">The key of the <see cref="IUiRibbonTab"/>.</param>
        private void ActivateTab(string key)
        {
            // Activation is passed on as it is, so the only thread guarantee comes from the
            // interface member that calls this method.
            this.Impl.ActivateTab(key);
        }

        /// <summary>
        /// Determines whether a specified tab is contained in the ribbon.
        /// </summary>
        /// <param name="key">The key of the <see cref="IUiRibbonTab"/>.</param>
        /// <returns>
        /// <b>True</b> if the ribbon contains the specified tab, otherwise <b>False</b>.
        /// </returns>
        private bool TabExists(string key)
        {
            return this.Impl.TabExists(key);
        }

        /// <summary>
        /// Determines whether a group with the specified name exists.
        /// </summary>
        /// <param name="key">The key of the group.</param>
        /// <returns>
        /// <b>True</b> if a group with the name is located, otherwise <b>False</b>.
        /// </returns>
        private bool GroupExists(string key)
        {
            return this.Impl.GroupExists(key);
        }
        #endregion
        #region IUiRibbon Members

        bool IUiRibbon.IsTabVisible(string Key)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // The interface method group runs again on the UI thread, where the thread check
                // fails and the direct branch below does the work.
                STAInvoker.STACallWrapper<bool, string> method = ((IUiRibbon)this).IsTabVisible;
                return m_STAInvoker.Call(method, Key);
            }
            // The AutomationFlag covers only this query and is disposed when the query returns or
            // throws.
            using (new AutomationFlag())
            {
                return IsTabVisible(Key);
            }        
        }

        void IUiRibbon.SetTabVisibility(string Key, bool IsVisible)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<string, bool> method = ((IUiRibbon)this).SetTabVisibility;
                m_STAInvoker.Call(method, Key, IsVisible);
                // Without this return, SetTabVisibility would run a second time on the calling
                // thread, off the UI thread.
                return;
            }
            using (new AutomationFlag())
            {
                SetTabVisibility(Key, IsVisible);
            }        
        }

        bool IUiRibbon.IsGroupVisible(string Key)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<bool, string> method = ((IUiRibbon)this).IsGroupVisible;
                return m_STAInvoker.Call(method, Key);
            }
            using (new AutomationFlag())
            {
                return IsGroupVisible(Key);
            }        
        }

        void IUiRibbon.SetGroupVisibility(string Key, bool IsVisible)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid<string, bool> method = ((IUiRibbon)this).SetGroupVisibility;
                m_STAInvoker.Call(method, Key, IsVisible);
                return;
            }
            using (new AutomationFlag())
            {
                SetGroupVisibility(Key, IsVisible);
            }        
        }

        void IUiRibbon.ActivateTab(string Key)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // ActivateTab is marshalled like the other void members, and the call waits on the
                // invoker before it returns.
                STAInvoker.STACallWrapperVoid<string> method = ((IUiRibbon)this).ActivateTab;
                m_STAInvoker.Call(method, Key);
                return;
            }
            using (new AutomationFlag())
            {
                ActivateTab(Key);
            }        
        }

        bool IUiRibbon.TabExists(string Key)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<bool, string> method = ((IUiRibbon)this).TabExists;
                return m_STAInvoker.Call(method, Key);
            }
            using (new AutomationFlag())
            {
                return TabExists(Key);
            }        
        }

        bool IUiRibbon.GroupExists(string Key)
        {
            // The existence checks use the same pattern, so the result is always read on the UI
            // thread.
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<bool, string> method = ((IUiRibbon)this).GroupExists;
                return m_STAInvoker.Call(method, Key);
            }
            using (new AutomationFlag())
            {
                return GroupExists(Key);
            }        
        }
        #endregion
    }
}
