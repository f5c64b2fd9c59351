/*
 * Provides a drop-down property-grid editor for enum properties that lists only the values every
 * selected object accepts. EditValue reads the enum's values, filters them through
 * IRestrictEnumeration when each selected instance implements it, and passes the list to Show.
 * Show fills a shared ListBox, opens it through the editor service and writes the chosen value
 * back through its ref argument. Mouse and key handlers record whether a choice was made and close
 * the drop-down, and Show reads that flag once the drop-down returns.
 */
using System.Drawing.Design;
using System;
using System.ComponentModel;
using torneTec.Common.PropertyGrid;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;


namespace torneTec.Visualization.PropertyGrid
{
    public class RestrictedEnumUITypeEditor : UITypeEditor, INotifyPropertyChanged
    {
        /// <summary>
        /// Created once and reused for every edit; Show clears its items before each use.
        /// </summary>
        private readonly ListBox listBox;
        private IWindowsFormsEditorService windowsFormsEditorService;
        /// <summary>
        /// Set by a click or Enter, cleared by Escape; if the drop-down closes any other way it
        /// stays false and the value is left unchanged.
        /// </summary>
        private bool selectionPerformed;
        #region #### .ctor ####
        public RestrictedEnumUITypeEditor()
            : base()
        {
            listBox = new ListBox();
            listBox.BorderStyle = BorderStyle.None;
            listBox.SelectionMode = SelectionMode.One;

            listBox.MouseClick += ListBox_MouseClick;
            listBox.MouseMove += ListBox_MouseMove;
            listBox.KeyDown += ListBox_KeyDown;
        }

        /// <summary>
        /// Hovering moves the selection to the item under the pointer, so a click takes that item;
        /// IndexFromPoint gives -1 over empty space, which is ignored.
        /// </summary>
        private void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            var index = listBox.IndexFromPoint(e.X, e.Y);
            if (index != -1)
            {
                listBox.SelectedIndex = index;
            }
        }

        private void ListBox_MouseClick(object sender, MouseEventArgs e)
        {
            // The service is only held during EditValue, so input outside an edit does nothing.
            if (windowsFormsEditorService != null)
            {
                selectionPerformed = true;
                windowsFormsEditorService.CloseDropDown();
            }
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (windowsFormsEditorService != null)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    selectionPerformed = true;
                    windowsFormsEditorService.CloseDropDown();
                }
                if (e.KeyCode == Keys.Escape)
                {
                    selectionPerformed = false;
                    windowsFormsEditorService.CloseDropDown();
                }
            }
        }
        #endregion

        /// <summary>
        /// Marks the entry equal to the current value as selected, and wraps each entry whose enum
        /// member has a LocalizableEnumDescription so the list shows its display name.
        /// </summary>
        private void Show(Type enumType, IList enumValues, ref object value)
        {

            listBox.Items.Clear();

            int selectedIndex = -1;

            for (int i = 0; i < enumValues.Count; i++)
            {
                if (enumValues[i].Equals(value))
                {
                    selectedIndex = i;
                }
                // If no member matches the value's name, the raw value is added and shown by its
                // own ToString.
                var memInfos = enumType.GetMember(enumValues[i].ToString());
                if (memInfos.Length > 0)
                {
                    if (Attribute.GetCustomAttribute(memInfos[0], typeof(LocalizableEnumDescription)) is LocalizableEnumDescription localization)
                    {
                        listBox.Items.Add(new WrappedLocalizedEnumValue(enumValues[i], localization.DisplayName));
                        continue;
                    }
                }
                listBox.Items.Add(enumValues[i]);
            }

            if (selectedIndex != -1)
            {
                listBox.SelectedIndex = selectedIndex;
            }

            // Caps the height at ten rows, e.g. with ItemHeight 13, four items give 52 pixels and
            // 25 items give 130 with scrolling.
            if (listBox.Items.Count > 10)
            {
                listBox.Height = listBox.ItemHeight * 10;
            }
            else
            {
                listBox.Height = listBox.ItemHeight * listBox.Items.Count;
            }

            // Returns only after the drop-down closes, so the flag has been set by the handlers at
            // this point.
            windowsFormsEditorService.DropDownControl(listBox);
            if (selectionPerformed)
            {
                var selectedValue = listBox.SelectedItem;
                // Unwraps localized entries so the caller always gets the enum value itself.
                value = selectedValue is WrappedLocalizedEnumValue wrappedValue ? wrappedValue.Value : selectedValue;
                selectionPerformed = false;
            }

        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a value the enum type cannot be found, so no list is shown.
            if (value == null)
            {
                return null;
            }

            var enumType = value.GetType();
            var enumValues = Enum.GetValues(enumType);
            var valueToReturn = value;

            // Without a property descriptor there is no property name to filter by, and the value
            // comes back unchanged.
            if (context.PropertyDescriptor != null)
            {
                string propertyName = context.PropertyDescriptor.Name;
                windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
                if (windowsFormsEditorService == null)
                {
                    return valueToReturn;
                }
                // With several objects selected the grid passes them as an object array; a single
                // instance is wrapped so both cases loop alike.
                var instanceList = context.Instance as object[] ?? new object[] { context.Instance };

                var allInstancesAreValid = true;
                foreach( object currentObject in instanceList)
                {
                    if (!(currentObject is IRestrictEnumeration))
                    {
                        allInstancesAreValid = false;
                    }
                }

                // Filtering applies only when every instance implements the interface; otherwise
                // all enum values are offered.
                if (allInstancesAreValid)
                {
                    var newEnumValues = new ArrayList();
                    bool validByAllObjects = true;
                    foreach (var enumValue in enumValues)
                    {
                        foreach( object currentObject in instanceList)
                        {
                            // A value survives only if each instance accepts it, e.g. if one of
                            // two objects rejects a value, that value is dropped.
                            validByAllObjects &= ((IRestrictEnumeration)currentObject).IsValidEnumValue(propertyName, enumType, enumValue);
                        }
                        if (validByAllObjects)
                        {
                            newEnumValues.Add(enumValue);
                        }
                        validByAllObjects = true;
                    }
                    Show(enumType, newEnumValues, ref valueToReturn);
                }
                else
                {
                    Show(enumType, enumValues, ref valueToReturn);
                }

            }

            // Cleared so the list box handlers stop acting after the edit ends.
            windowsFormsEditorService = null;
            return valueToReturn;
        }


        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }


        #region ###### INotifyPropertyChanged ######

        public event PropertyChangedEventHandler? PropertyChanged;


        /// <summary>
        /// Copies the event to a local first so a handler removed between the null check and the
        /// call cannot cause a null reference.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            var handler = PropertyChanged;
            handler?.Invoke(this, e);
        }
        #endregion

        private class WrappedLocalizedEnumValue
        {
            public WrappedLocalizedEnumValue(object value, string displayName)
            {
                this.Value = value;
                this.DisplayName = displayName;
            }

            public object Value { get; private set; }

            private string DisplayName { get; set; }

            /// <summary>
            /// Compares the wrapped value with obj, so a wrapper matches the plain enum value it
            /// holds.
            /// </summary>
            public override bool Equals(object? obj)
            {
                return this.Value.Equals(obj);
            }

            public override int GetHashCode()
            {
                return this.Value.GetHashCode();
            }

            /// <summary>
            /// The list box displays items by ToString, so this makes it show the localized name.
            /// </summary>
            public override string? ToString()
            {
                return this.DisplayName;
            }
        }
    }
}
