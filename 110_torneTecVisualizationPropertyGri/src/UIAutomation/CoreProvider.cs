/*
 * Acts as the UI Automation fragment root for the grid's Core control. It has no parent, exposes
 * the root item's children as top-level fragments, hit-tests by walking them, and ties itself to
 * the native window through a host provider. When a drop-down container is present, it is reported
 * as the last child in place of the last root child, and window-handle reads are marshalled onto
 * the control's thread.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    internal class CoreProvider : BaseProvider, IRawElementProviderFragmentRoot
    {
        internal CoreProvider(Core core)
        {
            this.Core = core;
        }

        public override Rect BoundingRectangle => Rect.Empty;

        public override IRawElementProviderSimple HostRawElementProvider
        {
            get
            {
                return this.GetHostRawElementProviderFromHWnd();
            }
        }

        internal override string Description => "torneTec XGrid Core";

        internal override string LocalizedControlType => "XGrid.Core";

        private Core Core { get; set; }

        /// <summary>
        /// Hit testing scans the top-level children in sibling order and descends into the first
        /// one whose bounds contain the point; if none match, the root itself is returned.
        /// </summary>
        public IRawElementProviderFragment ElementProviderFromPoint(double x, double y)
        {
            var provider = default(IRawElementProviderFragment);

            // The loop ends when navigation yields null or a fragment that is not an
            // ElementBaseProvider, such as the pop-up container.
            for (IRawElementProviderFragment child = this.GetFirstChild(); child is ElementBaseProvider; child = child.GetNextSibling())
            {
                ElementBaseProvider elementProvider = child as ElementBaseProvider;
                if (elementProvider.ContainsPoint(x, y))
                {
                    provider = elementProvider.GetElementProviderFromPoint(x, y) as ElementBaseProvider;
                    break;
                }
            }

            return provider ?? this;
        }

        public IRawElementProviderFragment GetFocus()
        {
            return null;
        }

        public override int[] GetRuntimeId()
        {
            return null;
        }

        public override void SetFocus()
        {
            if (this.Core != null)
            {
                this.Core.Focus();
            }
        }

        internal override IRawElementProviderFragment GetFirstChild()
        {
            IRawElementProviderFragment result = null;
            if (this.Core.RootItem.Children.Count > 0)
            {
                // Children without a provider are skipped, so the first child is the first root
                // child that has one.
                result = this.Core.RootItem.Children.First(e => e.UIAutomationProvider != null).UIAutomationProvider;
            }

            return result;
        }

        internal override IRawElementProviderFragmentRoot GetFragmentRoot()
        {
            return this;
        }

        internal override IRawElementProviderFragment GetLastChild()
        {
            IRawElementProviderFragment result = null;
            // An open drop-down is placed after all root children, so it is the last thing reached
            // by navigation.
            if (this.Core.DropDownContainer != null)
            {
                result = this.Core.DropDownContainer.UIAutomationProvider;
            }
            else if (this.Core.RootItem.Children.Count > 0)
            {
                result = this.Core.RootItem.Children.Last().UIAutomationProvider;
            }

            return result;
        }

        internal override IRawElementProviderFragment GetParent()
        {
            return null;
        }

        protected override string GetName()
        {
            return this.Core.Name;
        }

        private IRawElementProviderSimple GetHostRawElementProviderFromHWnd()
        {
            IRawElementProviderSimple result = null;
            // The host provider links this fragment root to its native window; with no handle yet,
            // no host is reported.
            if (this.GetWindowHandle() != IntPtr.Zero)
            {
                NativeMethods.UiaHostProviderFromHwnd(this.GetWindowHandle(), out var hostProvider);
                result = hostProvider;
            }

            return result;
        }

        private IntPtr GetWindowHandle()
        {
            // Calls from another thread re-enter this method on the control's thread through
            // Invoke.
            if (this.Core.InvokeRequired)
            {
                return this.Core.Invoke<IntPtr>(this.GetWindowHandle);
            }

            return this.Core.Handle;
        }
    }
}
