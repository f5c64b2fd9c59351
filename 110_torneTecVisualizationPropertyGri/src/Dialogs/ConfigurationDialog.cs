/*
 * Wraps a ConfigurationForm and exposes its caption, cancel support, custom control, item
 * collection, selection and size as pass-through properties. Both constructors create the form
 * first and then call Intialize, which subscribes to the form's SelectionChanged. That handler
 * turns the form's selected descriptors into their underlying instances and raises this class's
 * own SelectionChanged event. ShowDialog blocks on the wrapped form and returns its DialogResult.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid.Dialogs
{
    public class ConfigurationDialog
    {
        private readonly ConfigurationForm configurationForm;

        public ConfigurationDialog()
        {
            configurationForm = new ConfigurationForm();
            // Must run after the form exists, because it hooks the form's event; without it
            // SelectionChanged on this class never fires.
            this.Intialize();
        }

        public ConfigurationDialog(string caption)
        {
            configurationForm = new ConfigurationForm() { Text = caption };
            this.Intialize();
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public string Caption
        {
            get { return configurationForm.Text; }
            set { configurationForm.Text = value; }
        }

        public bool IsCancellationSupported
        {
            get { return configurationForm.CancelSupported; }
            set { configurationForm.CancelSupported = value; }
        }

        public Control CustomControl
        {
            get { return configurationForm.CustomControl; }
            set { configurationForm.CustomControl = value; }
        }

        public string CustomControlCaption
        {
            get { return configurationForm.CustomControlCaption; }
            set { configurationForm.CustomControlCaption = value; }
        }

        public ConfigurationCollectionDescriptor Items
        {
            get { return configurationForm.CollectionDescriptor; }
            set { configurationForm.CollectionDescriptor = value; }
        }

        /// <summary>
        /// Read-only here; the selection is changed through the SelectItem overloads.
        /// </summary>
        public ConfigurationDescriptor[] SelectedItems
        {
            get { return configurationForm.SelectItems; }
        }

        public Size Size
        {
            get { return configurationForm.Size; }
            set { configurationForm.Size = value; }
        }

        public void SelectItem(IEnumerable<ConfigurationDescriptor> descriptor)
        {
            configurationForm.SelectItem(descriptor);
        }

        public void SelectItem(object[] instances)
        {
            configurationForm.SelectItem(instances);
        }

        public DialogResult ShowDialog()
        {
            return configurationForm.ShowDialog();
        }

        private void Intialize()
        {
            configurationForm.SelectionChanged += delegate(object sender, EventArgs e)
            {
                // Listeners get each selected descriptor's Instance rather than the descriptor
                // itself, in selection order. For example, two selected descriptors yield a
                // two-element array of their instances.
                OnSelectionChanged(new SelectionChangedEventArgs(((ConfigurationForm)sender).SelectItems.Select(item => item.Instance).ToArray()));
            };
        }

        private void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // With no subscribers the event is null and nothing is raised.
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, e);
            }
        }
    }
}
