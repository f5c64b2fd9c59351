/*
 * Tests the XGrid property grid and its helpers by driving a real form. Objects are selected, and
 * the tests wait for the grid to build its property containers on paint. They then click rows and
 * type into the cell editor through mouse messages sent to the grid's core control. Much of the
 * grid's model is non-public, so the helpers reach the core, its containers and its row views by
 * reflection and by name. Other tests call type editors directly through a stub editor service
 * whose drop-down runs a test action. The rest check number conversion, size sub-properties, and
 * how the context menus of several objects are merged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using torneTec.Common.Utilities;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using torneTec.Visualization.PropertyGrid.ContextMenu;
using Xunit;

namespace Tests.PropertyGrid
{
    public class PropertyGridTests
    {
        public enum Mode
        {
            Manual,
            Automatic
        }

        /// <summary>
        /// Four properties in two categories give the grid four rows; Enabled keeps its default of
        /// false.
        /// </summary>
        public class Settings
        {
            [Category("General")]
            public string Name { get; set; } = "Pump";

            [Category("Control")]
            public int Speed { get; set; } = 1500;

            [Category("Control")]
            public Mode Mode { get; set; } = Mode.Manual;

            [Category("General")]
            public bool Enabled { get; set; }
        }

        public class BitSettings
        {
            /// <summary>
            /// Offset starts at -1 and is shown in binary, so the grid edits its bits rather than a
            /// decimal number.
            /// </summary>
            [DisplayFormat(DisplayFormat.Binary)]
            public sbyte Offset { get; set; } = -1;

            public string Name { get; set; } = "Bits";
        }

        /// <summary>An object that describes itself (as objects with custom descriptors do).</summary>
        public class DescribedSettings : Settings, ICustomTypeDescriptor
        {
            /// <summary>
            /// Each member passes true for the flag that makes TypeDescriptor ignore this object's
            /// own descriptor, so these calls do not recurse back into themselves.
            /// </summary>
            public AttributeCollection GetAttributes() => TypeDescriptor.GetAttributes(this, true);
            public string GetClassName() => TypeDescriptor.GetClassName(this, true);
            public string GetComponentName() => TypeDescriptor.GetComponentName(this, true);
            public TypeConverter GetConverter() => TypeDescriptor.GetConverter(this, true);
            public EventDescriptor GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(this, true);
            public PropertyDescriptor GetDefaultProperty() => TypeDescriptor.GetDefaultProperty(this, true);
            public object GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(this, editorBaseType, true);
            public EventDescriptorCollection GetEvents() => TypeDescriptor.GetEvents(this, true);
            public EventDescriptorCollection GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(this, attributes, true);
            public PropertyDescriptorCollection GetProperties() => TypeDescriptor.GetProperties(this, true);
            public PropertyDescriptorCollection GetProperties(Attribute[] attributes) => TypeDescriptor.GetProperties(this, attributes, true);
            /// <summary>
            /// The object owns all of its properties itself, so property writes land on this
            /// instance.
            /// </summary>
            public object GetPropertyOwner(PropertyDescriptor pd) => this;
        }

        private static XGrid Show(Form form, params object[] objects)
        {
            var grid = new XGrid { Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            // The selection is assigned before the form is shown, so the grid builds its
            // containers on the first paint.
            grid.SelectedObjects = objects;
            // The grid reflects a new selection when it paints, as in the program.
            form.Show();
            // Pumps messages for up to 50 rounds of 20 ms, about one second, and stops as soon as
            // the grid has containers.
            for (int i = 0; i < 50 && Containers(grid).Length == 0; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }

            return grid;
        }

        /// <summary>The grid's model: the property containers its core built for the selected object.</summary>
        private static object[] Containers(XGrid grid)
        {
            // Core is a non-public property of XGrid, and properties is a private field of the
            // core object; the names must match the grid's code exactly.
            object core = typeof(XGrid).GetProperty("Core", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
            var properties = (IEnumerable)core.GetType().GetField("properties", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(core);
            // A null list, meaning nothing has been built yet, yields an empty array, and the wait
            // loops treat that as "not painted yet".
            return properties?.Cast<object>().ToArray() ?? new object[0];
        }

        private static object Container(XGrid grid, string name) =>
            Containers(grid).Single(c => ((IPropertyHolder)c).PropertyDescriptor.Name == name);

        private static void SetValue(object container, object value) =>
            container.GetType().GetProperty("Value", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(container, value);

        private static object Member(object target, string name) =>
            target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);

        private static void Pump()
        {
            // Ten rounds of 20 ms, about 200 ms, let paints, focus changes and commits finish
            // before the test goes on.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Clicks the value cell of the named row as the mouse does (button down and up on the grid), then lets it paint.</summary>
        private static void ClickValue(XGrid grid, string name)
        {
            var core = (Control)Member(grid, "Core");
            // Only single-element rows are searched, matched by the name of the property they
            // show; expandable or group views are skipped.
            object row = ((IEnumerable)Member(core, "VisibleElements")).Cast<object>()
                .Single(e => e.GetType().Name == "SingleElementView" && ((IPropertyHolder)Member(e, "Property")).PropertyDescriptor.Name == name);
            var bounds = (System.Drawing.Rectangle)Member(row, "Bounds");
            // Mouse messages pack y into the high 16 bits and x into the low 16. For example, Y
            // 40, Height 20 and Right 200 give y 50 and x 195, that is (50 << 16) | 195, a point 5
            // px inside the value cell's right edge.
            var point = (IntPtr)(((bounds.Y + bounds.Height / 2) << 16) | (bounds.Right - 5));
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // Calling WndProc directly handles the left button down and up messages at once,
            // without the input queue; a wParam of 1 flags the left button as held.
            wndProc.Invoke(core, new object[] { Message.Create(core.Handle, 0x201, (IntPtr)1, point) });
            wndProc.Invoke(core, new object[] { Message.Create(core.Handle, 0x202, IntPtr.Zero, point) });
            Pump();
        }

        /// <summary>Types into the cell editor that the click opened.</summary>
        private static void Type(XGrid grid, string text)
        {
            var core = (Control)Member(grid, "Core");
            // The editor is sought among the grandchildren of the core control; SingleOrDefault
            // also fails if more than one text box is open.
            TextBoxBase box = core.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<TextBoxBase>().SingleOrDefault();
            Assert.True(box != null, "no cell editor open");
            box.Text = text;
            Pump();
        }

        [Fact]
        public void TwoEditsThroughTheGrid_BothReachTheObject()
        {
            var settings = new Settings();
            using (var form = new Form())
            {
                var grid = Show(form, settings);

                // The names are sorted, because the container order depends on categories and not
                // on alphabet.
                Assert.Equal(new[] { "Enabled", "Mode", "Name", "Speed" },
                    Containers(grid).Select(c => ((IPropertyHolder)c).PropertyDescriptor.Name).OrderBy(n => n));

                // Each click on another row commits the open editor.
                ClickValue(grid, "Speed");
                Type(grid, "42");
                // Clicking the Name row commits the "42" typed into Speed, which is why Speed is
                // asserted only after this click.
                ClickValue(grid, "Name");
                Assert.Equal(42, settings.Speed);
                Type(grid, "Pump 2");
                // Clicking back to Speed commits "Pump 2" into Name, and the container then shows
                // the value from the earlier commit.
                ClickValue(grid, "Speed");

                Assert.Equal("Pump 2", settings.Name);
                Assert.Equal(42, ((IPropertyHolder)Container(grid, "Speed")).Value);
            }
        }

        [Fact]
        public void MixedSelection_WithASelfDescribingObject_WritesEveryObject()
        {
            var described = new DescribedSettings();
            var plain = new Settings();
            using (var form = new Form())
            {
                var grid = Show(form, described, plain);

                // The value is set once on the shared Speed container, which must write it into
                // both the self-describing object and the plain one.
                SetValue(Container(grid, "Speed"), 7);

                Assert.Equal(7, described.Speed);
                Assert.Equal(7, plain.Speed);
            }
        }

        public class Inner
        {
            public int A { get; set; } = 1;

            public int B { get; set; } = 2;
        }

        public class Outer
        {
            public bool Enabled { get; set; } = true;

            /// <summary>
            /// The expandable converter gives Inner child rows for A and B, and the binding ties
            /// the row to the Enabled property.
            /// </summary>
            [TypeConverter(typeof(ExpandableObjectConverter))]
            [DependencyInvokeBinding("Enabled", true)]
            public Inner Inner { get; set; } = new Inner();
        }

        [Fact]
        public void RebuiltChildrenOfABoundParent_LeaveNoHandlerOfTheDisposedOnes()
        {
            using (var form = new Form())
            {
                object outer = Container(Show(form, new Outer()), "Inner");
                MethodInfo update = outer.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic);
                // Update is called twice, so the second call rebuilds children that the first call
                // had built, and the first set is discarded.
                update.Invoke(outer, null);
                update.Invoke(outer, null);

                // The parent's own row view listens too; the child containers must be the current ones only.
                Type containerType = typeof(XGrid).Assembly.GetType("torneTec.Visualization.PropertyGrid.PropertyContainer");
                // PropertyValueChanged is read as the private delegate field of the container, so
                // its invocation list shows every handler still attached.
                var handlers = (Delegate)containerType.GetField("PropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(outer);
                // Only handlers whose targets are containers are compared, in order, with the
                // current children; any handler left on a discarded child would make the lists
                // differ.
                Assert.Equal(((IEnumerable)Member(outer, "Children")).Cast<object>(), handlers.GetInvocationList().Select(h => h.Target).Where(containerType.IsInstanceOfType));
            }
        }

        [Fact]
        public void GroupViewOfAContainerThatIsNotExpandable_UpdatesWithoutChildren()
        {
            using (var form = new Form())
            {
                XGrid grid = Show(form, new Settings());
                Assembly assembly = typeof(XGrid).Assembly;
                // The view context is built by hand from the core, a null second argument, and the
                // Speed container, which holds an int and has no child properties.
                object context = Activator.CreateInstance(assembly.GetType("torneTec.Visualization.PropertyGrid.ElementViewContext"), Member(grid, "Core"), null, Container(grid, "Speed"));
                // The binding flags allow a non-public constructor, since the view type is created
                // here outside the grid.
                object view = Activator.CreateInstance(assembly.GetType("torneTec.Visualization.PropertyGrid.ExpandableElementView"), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { context }, null);

                view.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, null);

                // Update on an expandable view over a container that cannot expand must leave the
                // view with no children.
                Assert.Empty((IEnumerable)Member(view, "Children"));
            }
        }

        [Fact]
        public void BinaryBitsOfASignedNumber_AreStoredAsTwosComplement()
        {
            var bits = new BitSettings();
            using (var form = new Form())
            {
                var grid = Show(form, bits);

                ClickValue(grid, "Offset");
                // Eight bits are read as the unsigned value 254, which as an sbyte in two's
                // complement is -2.
                Type(grid, "11111110");
                ClickValue(grid, "Name");

                Assert.Equal((sbyte)-2, bits.Offset);

                ClickValue(grid, "Offset");
                // Only three bits are typed: 101 is 5, and since the sign bit is clear the stored
                // sbyte is 5.
                Type(grid, "101");
                ClickValue(grid, "Name");

                Assert.Equal((sbyte)5, bits.Offset);
            }
        }

        [Fact]
        public void SelectionAssignedUnderAutomation_IsShown()
        {
            // The automation flag is disposed at the end of the using block, after the form.
            using (new torneTec.Common.Automation.AutomationFlag())
            using (var form = new Form())
            {
                var grid = Show(form, new Settings());
                // Waits up to 20 pumps of about 200 ms each, beyond the wait in Show, since the
                // selection may be shown later under automation.
                for (int i = 0; i < 20 && Containers(grid).Length == 0; i++)
                {
                    Pump();
                }

                Assert.Equal(4, Containers(grid).Length);
            }
        }

        [Fact]
        public void TypedNumbers_AreConvertedAndInvalidTextIsRejected()
        {
            // The hex prefix is accepted, so 0x1F gives 31.0; surrounding spaces are trimmed,
            // empty text gives null, and trailing letters throw a FormatException.
            Assert.Equal(31.0, StringToNumberConverter.Convert("0x1F"));
            Assert.Equal(-2.5, StringToNumberConverter.Convert(" -2.5 "));
            Assert.Null(StringToNumberConverter.Convert(""));
            Assert.Throws<FormatException>(() => StringToNumberConverter.Convert("12abc"));
        }
        [Fact]
        public void LocalizableSizeConverter_SubPropertiesReadTheSize()
        {
            object size = new LocalizableSize(5, 6);
            // The context and the attribute filter are both null, so the converter must build the
            // Width and Height descriptors from the value alone.
            PropertyDescriptorCollection properties = new LocalizableSizeConverter().GetProperties(null, size, null);

            Assert.Equal(5, properties["Width"].GetValue(size));
            Assert.Equal(6, properties["Height"].GetValue(size));
        }

        public class Notes : IRestrictEnumeration, IReadOnlyProvider
        {
            [Macros("$(Date)")]
            public string Text { get; set; } = "first";

            public Mode Mode { get; set; }

            public bool IsReadOnly => false;

            /// <summary>
            /// Only Automatic counts as valid, so a restricted enum editor must leave Manual out of
            /// its list.
            /// </summary>
            public bool IsValidEnumValue(string propertyName, Type enumType, object enumValue) => Mode.Automatic.Equals(enumValue);
        }

        /// <summary>Editor service and descriptor context of a drop-down edit; the drop-down runs the given action.</summary>
        private sealed class DropDownHost : IWindowsFormsEditorService, IServiceProvider, ITypeDescriptorContext
        {
            /// <summary>
            /// The default action does nothing, so an edit closes as if the user had left the
            /// drop-down without a choice.
            /// </summary>
            public Action<Control> OnDropDown = c => { };
            public object Instance { get; set; }
            public PropertyDescriptor PropertyDescriptor { get; set; }
            public IContainer Container => null;
            /// <summary>
            /// The host answers only for the editor service; every other service request gets null.
            /// </summary>
            public object GetService(Type serviceType) => serviceType == typeof(IWindowsFormsEditorService) ? this : null;
            /// <summary>
            /// The drop-down runs the test action synchronously instead of showing the control, and
            /// then returns as if it had been closed.
            /// </summary>
            public void DropDownControl(Control control) => OnDropDown(control);
            public void CloseDropDown() { }
            public DialogResult ShowDialog(Form dialog) => DialogResult.None;
            public void OnComponentChanged() { }
            public bool OnComponentChanging() => true;
        }

        private static TextBox FindTextBox(Control control) =>
            control as TextBox ?? control.Controls.Cast<Control>().Select(FindTextBox).FirstOrDefault(t => t != null);

        private static UITypeEditorExContext Edit(UITypeEditorEx editor, object instance, string property, object value, Action<Control> onDropDown)
        {
            var host = new DropDownHost { Instance = instance, PropertyDescriptor = TypeDescriptor.GetProperties(instance)[property], OnDropDown = onDropDown };
            // The host serves as both the descriptor context and the service provider of the edit,
            // and value is the starting value.
            var context = new UITypeEditorExContext(host, host, value);
            editor.EditValue(context);
            // The context is returned so that the caller can read WriteValue and NewValue after
            // the editor closes.
            return context;
        }

        [Fact]
        public void ReusedMultiLineEditors_ClosedWithoutTyping_WriteNoEarlierText()
        {
            var macroEditor = new MultiLineStringUITypeEditor();
            // The first edit types "typed" into the drop-down's text box, leaving text in an
            // editor instance that is then reused.
            Edit(macroEditor, new Notes(), "Text", "first", c => FindTextBox(c).Text = "typed");
            UITypeEditorExContext second = Edit(macroEditor, new Notes { Text = "other" }, "Text", "other", c => { });
            // The second edit on the same editor closes without typing, so nothing from the first
            // edit may be marked for writing.
            Assert.False(second.WriteValue);

            var watermarkEditor = new MultilineEditControlWithWatermark<IReadOnlyProvider>();
            Edit(watermarkEditor, new Notes(), "Text", "first", c => FindTextBox(c).Text = "typed");
            // For the watermark editor, the untouched second edit must return its own starting
            // value "other" and not the earlier "typed".
            Assert.Equal("other", Edit(watermarkEditor, new Notes { Text = "other" }, "Text", "other", c => { }).NewValue);
        }

        [Fact]
        public void RestrictedEnumEditor_OneSelectedObject_OffersOnlyItsValues()
        {
            var notes = new Notes();
            var host = new DropDownHost { Instance = notes, PropertyDescriptor = TypeDescriptor.GetProperties(notes)["Mode"] };
            object[] offered = null;
            // The drop-down only records the offered items and selects none, so EditValue returns
            // the value it was given.
            host.OnDropDown = c => offered = ((ListBox)c).Items.Cast<object>().ToArray();

            Assert.Equal(Mode.Manual, new RestrictedEnumUITypeEditor().EditValue(host, host, Mode.Manual));
            // Only Automatic is offered, because Notes.IsValidEnumValue rejects Manual.
            Assert.Equal(new object[] { Mode.Automatic }, offered);
        }

        private static CustomContextMenuItem MenuItem(string text, params CustomContextMenuItem[] children)
        {
            var item = new CustomContextMenuItem { Text = text };
            // Children are appended in argument order, so merged menus see them in that order.
            children.ToList().ForEach(item.ChildItems.Add);
            return item;
        }

        private static ICustomContextMenuItems Menu(CustomContextMenuItem item)
        {
            var menu = new CustomContextMenuItems();
            menu.Add(item);
            return menu;
        }

        private static MergedCustomContextMenuItem[] Children(ToolStripItem item) =>
            ((ToolStripMenuItem)item).DropDownItems.OfType<MergedCustomContextMenuItem>().ToArray();

        [Fact]
        public void MergedContextMenus_KeepEachSubmenuEntryWithItsOwnItems()
        {
            // The second object lacks "A", the third has it again: "B" must run B of every object.
            CustomContextMenuItem b1 = MenuItem("B"), b2 = MenuItem("B"), b3 = MenuItem("B");
            // Merge builds a new strip from the menus of the three objects; the using block
            // disposes it after the checks.
            using (ContextMenuStrip strip = CustomContextMenuMerger.Merge(new[]
            {
                Menu(MenuItem("Edit", MenuItem("A"), b1)), Menu(MenuItem("Edit", b2)), Menu(MenuItem("Edit", MenuItem("A"), b3)),
            }))
            {
                // A appears in the first and third objects but not the second, so it is dropped,
                // and only B remains under Edit.
                MergedCustomContextMenuItem entry = Children(strip.Items[0]).Single();
                Assert.Equal("B", entry.Text);
                // The merged B entry must keep the B item of every object, in object order, so
                // that running it reaches all three.
                Assert.Equal(new ICustomContextMenuItem[] { b1, b2, b3 }, entry.MergedItems);
            }

            // A child that only the last object lacks is left out.
            using (ContextMenuStrip strip = CustomContextMenuMerger.Merge(new[]
            {
                Menu(MenuItem("Edit", MenuItem("A"), MenuItem("B"))), Menu(MenuItem("Edit", MenuItem("A"), MenuItem("B"))), Menu(MenuItem("Edit", MenuItem("A"))),
            }))
            {
                Assert.Equal(new[] { "A" }, Children(strip.Items[0]).Select(c => c.Text));
            }

            // One object: the whole submenu tree is shown.
            using (ContextMenuStrip strip = CustomContextMenuMerger.Merge(new[] { Menu(MenuItem("Edit", MenuItem("Sub", MenuItem("Deep")))) }))
            {
                // With one object nothing is intersected, so Edit, Sub and Deep keep their full
                // depth.
                Assert.Equal("Deep", Children(Children(strip.Items[0]).Single()).Single().Text);
            }
        }
    }
}
