/*
 * Acts as the editor service passed to UI type editors, showing an editor's drop-down control in a
 * pop-up container and showing dialogs modally. GetService returns this object for any requested
 * type.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace torneTec.Visualization.PropertyGrid
{
    internal class ExtendetServiceProvider : IServiceProvider, IWindowsFormsEditorService
    {
        #region Fields

        private readonly Editor activeEditControl;
        private PopUpContainer popUpContainer;

        #endregion

        #region Constructors

        public ExtendetServiceProvider(PopUpContainer popUpContainer, Editor activeUITypeEditorCell)
        {
            this.popUpContainer = popUpContainer;
            this.activeEditControl = activeUITypeEditorCell;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clearing the field ends the wait loop in DropDownControl.
        /// </summary>
        public void CloseDropDown()
        {
            if (this.popUpContainer != null)
            {
                this.popUpContainer.Close();
                this.popUpContainer = null;
            }
        }

        public void DropDownControl(Control control)
        {
            // With neither a container nor an edit control to host one, nothing is shown.
            if (this.popUpContainer == null)
            {
                if (this.activeEditControl != null)
                {
                    this.popUpContainer = new PopUpContainer(this.activeEditControl);
                }
                else
                {
                    return;
                }
            }

            this.popUpContainer.Visible = false;
            this.popUpContainer.CurrentControl = control;
            this.popUpContainer.Show();
            this.popUpContainer.BringToFront();
            // Blocks the caller until the pop-up is hidden or CloseDropDown clears it, pumping
            // messages and waiting at most 250 ms between rounds.
            while (this.popUpContainer != null && this.popUpContainer.Visible)
            {
                Application.DoEvents();
                NativeMethods.MsgWaitForMultipleObjects(0, IntPtr.Zero, true, 250, 255);
            }

            // The container is closed and dropped, so the next call creates a fresh one.
            if (this.popUpContainer != null)
            {
                this.popUpContainer.Close();
                this.popUpContainer.Visible = false;
                this.popUpContainer = null;
            }
        }

        public object GetService(Type serviceType)
        {
            return this;
        }

        public DialogResult ShowDialog(Form dialog)
        {
            return dialog.ShowDialog();
        }
        #endregion
    }
}
