/*
 * Decides which classes represent a property in the grid. CreatePropertyContainers turns the
 * shared properties of the selected objects into containers, and CreateElementViews builds a row
 * view for each container and attaches it to its parent. CreateValueItem and CreateEditorControl
 * choose the value display and the editing control for a row. Both run ordered checks on
 * attributes, editors and the property type, then fall back to two type-to-class dictionaries
 * filled once in the constructor. Most choices are built through Activator with a single context
 * argument, so each chosen class needs a matching public constructor.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Visualization.PropertyGrid
{
    internal class TypeFactory
    {
        #region TypeFactory class variables

        /// <summary>
        /// Maps a property type to its editor control class; enum types are looked up under
        /// typeof(Enum) rather than under their own type.
        /// </summary>
        private readonly Dictionary<Type, Type> editorTypeFactory = new Dictionary<Type, Type>();
        /// <summary>
        /// Maps a property type to its value view class; the typeof(Enum) key serves both enum
        /// properties and properties with exclusive standard values.
        /// </summary>
        private readonly Dictionary<Type, Type> viewTypeFactory = new Dictionary<Type, Type>();

        #endregion

        #region Constructors/Destructors

        public TypeFactory()
        {
            RegisterTypeLibary();
        }
        #endregion

        #region TypeFactory class implementation

        /// <summary>
        /// Takes the core and the property from the parent view itself.
        /// </summary>
        public ValueElementView CreateValueItem(ElementView parentView)
        {
            return CreateValueItem(parentView.Core, parentView, parentView.Property);
        }

        public ValueElementView CreateValueItem(Core core, ElementView parentView, PropertyContainer property)
        {
            if (parentView == null)
            {
                return null;
            }

            var context = new ElementViewContext(core, parentView, property);

            // A view without a property gets an EmptyView.
            if (property == null)
            {
                return (ValueElementView)Activator.CreateInstance(typeof(EmptyView), new object[] { context });
            }
            else
            {
                //Custom Object drawer
                if (property.OwnerDrawCellType != null)
                {
                    // An owner-draw type that does not implement IGridCellContentProvider, or a
                    // CustomView that is not a ValueElementView, falls through to the checks below
                    // instead of failing.
                    if (Activator.CreateInstance(property.OwnerDrawCellType) is IGridCellContentProvider customCellContent)
                    {
                        customCellContent.PropertyHolder = property;

                        var customView = Activator.CreateInstance(typeof(CustomView), new object[] { context, customCellContent });
                        if (customView is ValueElementView view)
                        {
                            return view;
                        }
                    }
                }

                // The checks run in priority order and the first match wins: custom cell, extended
                // grid dialog, Color, Font, enum or exclusive standard values, multi-line string
                // editor, any UITypeEditor, bool with ActionButtonAttribute, int, then the
                // dictionary. Example: an int with PredefinedValuesAttribute gets
                // NumericStandardValuesView, while an int? misses the int check and gets
                // NumericView from the dictionary.
                if (property.UseExtendedPropertyGrid)
                {
                    return (ValueElementView)Activator.CreateInstance(typeof(PropertyGridDialogView), new object[] { context });
                }

                if (property.PropertyType == typeof(System.Drawing.Color))
                {
                    return (ValueElementView)Activator.CreateInstance(typeof(ColorView), new object[] { context });
                }

                if (property.PropertyType == typeof(System.Drawing.Font))
                {
                    return (ValueElementView)Activator.CreateInstance(typeof(FontView), new object[] { context });
                }

                if (property.IsEnum || property.StandardValuesExlusive)
                {
                    if (viewTypeFactory.TryGetValue(
                        typeof(Enum),
                        out var enumViewType))
                    {
                        return (ValueElementView)Activator.CreateInstance(enumViewType, new object[] { context });
                    }
                }

                // The multi-line editor is tested before the general UITypeEditor case, because
                // that case would otherwise catch it.
                if (property.UITypeEditor is MultiLineStringUITypeEditor)
                {
                    return (ValueElementView)Activator.CreateInstance(typeof(MultiLineStringUITypeEditorView), new object[] { context });
                }

                if (property.UITypeEditor != null)
                {
                    return (ValueElementView)Activator.CreateInstance(typeof(UITypeEditorView), new object[] { context });
                }

                // A bool without ActionButtonAttribute continues to the dictionary and gets
                // BooleanView.
                if (property.PropertyType == typeof(bool))
                {
                    ActionButtonAttribute a = property.Attributes.OfType<ActionButtonAttribute>().FirstOrDefault();
                    if (a != null)
                    {
                        return (ValueElementView)Activator.CreateInstance(typeof(ButtonView), new object[] { context });
                    }
                }

                if (property.PropertyType == typeof(int))
                {
                    if (property.Attributes[typeof(PredefinedValuesAttribute)] != null)
                    {
                        return (ValueElementView)Activator.CreateInstance(typeof(NumericStandardValuesView), new object[] { context });
                    }
                    else
                    {
                        return (ValueElementView)Activator.CreateInstance(typeof(NumericView), new object[] { context });
                    }
                }

                if (viewTypeFactory.TryGetValue(
                    property.PropertyType,
                    out var viewType))
                {
                    return (ValueElementView)Activator.CreateInstance(viewType, new object[] { context });
                }
                else
                {
                    // For unregistered types, a converter whose exact type is
                    // ExpandableObjectConverter gets EmptyView (subclasses fail this type test), a
                    // converter that cannot produce strings also gets EmptyView, and other values
                    // are shown as strings.
                    if (property.TypeConverter.CanConvertTo(typeof(string)))
                    {
                        if (property.TypeConverter.GetType() == typeof(ExpandableObjectConverter))
                        {
                            return (ValueElementView)Activator.CreateInstance(typeof(EmptyView), new object[] { context });
                        }
                        else if (property.StandardValuesExlusive)
                        {
                            return (ValueElementView)Activator.CreateInstance(viewType, new object[] { context });
                        }
                        else
                        {
                            return (ValueElementView)Activator.CreateInstance(typeof(StringView), new object[] { context });
                        }
                    }
                    else
                    {
                        return new EmptyView(context);
                    }
                }
            }
        }

        public Editor CreateEditorControl(Core core, ValueElementView elementView)
        {
            return CreateEditorControl(new EditorContext(core, elementView));
        }

        /// <summary>
        /// A missing context, view or core returns null.
        /// </summary>
        public Editor CreateEditorControl(EditorContext context)
        {
            if (context == null || context.ValueElementView == null || context.Core == null)
            {
                return null;
            }

            Type type = null;
            var property = context.ValueElementView.Property;
            // Same approach as CreateValueItem with a shorter order: custom control, any
            // UITypeEditor, enum or exclusive standard values, int (tested on the descriptor's own
            // PropertyType), then the dictionary with DefaultEditor as fallback. Example: a double
            // without a UITypeEditor gets NumericEditor, while a bool gets DefaultEditor because
            // the editor dictionary has no bool entry.
            if (property.CustomControlType != null)
            {
                type = typeof(CustomEditor);
            }
            else if (property.UITypeEditor != null)
            {
                type = typeof(UITypeEditorContainer);
            }
            else if (property.IsEnum || property.StandardValuesExlusive)
            {
                // Only this branch can leave type null, when typeof(Enum) has no entry; the method
                // then returns null.
                editorTypeFactory.TryGetValue(
                    typeof(Enum),
                    out type);
            }
            else if (property.PropertyDescriptor.PropertyType == typeof(int))
            {
                if (property.Attributes[typeof(PredefinedValuesAttribute)] != null)
                {
                    type = typeof(NumericIntegerPredefinedEditor);
                }
                else
                {
                    type = typeof(NumericIntegerEditor);
                }
            }
            else
            {
                editorTypeFactory.TryGetValue(
                    property.PropertyType,
                    out type);

                if (type == null)
                {
                    type = typeof(DefaultEditor);
                }
            }

            if (type != null)
            {
                return (Editor)Activator.CreateInstance(type, new object[] { context });
            }

            return null;
        }

        /// <summary>
        /// Nullable and plain numeric types are registered separately, because a dictionary lookup
        /// on typeof(int?) does not match typeof(int). Editors split integral types
        /// (NumericIntegerEditor) from double and float (NumericEditor), while views treat all
        /// numbers alike.
        /// </summary>
        private void RegisterTypeLibary()
        {
            viewTypeFactory[typeof(bool?)] = typeof(BooleanView);
            viewTypeFactory[typeof(byte?)] = typeof(NumericView);
            viewTypeFactory[typeof(sbyte?)] = typeof(NumericView);
            viewTypeFactory[typeof(short?)] = typeof(NumericView);
            viewTypeFactory[typeof(ushort?)] = typeof(NumericView);
            viewTypeFactory[typeof(int?)] = typeof(NumericView);
            viewTypeFactory[typeof(uint?)] = typeof(NumericView);
            viewTypeFactory[typeof(long?)] = typeof(NumericView);
            viewTypeFactory[typeof(ulong?)] = typeof(NumericView);
            viewTypeFactory[typeof(double?)] = typeof(NumericView);
            viewTypeFactory[typeof(float?)] = typeof(NumericView);
            viewTypeFactory[typeof(System.Drawing.Color?)] = typeof(ColorView);

            viewTypeFactory[typeof(byte)] = typeof(NumericView);
            viewTypeFactory[typeof(sbyte)] = typeof(NumericView);
            viewTypeFactory[typeof(short)] = typeof(NumericView);
            viewTypeFactory[typeof(ushort)] = typeof(NumericView);
            viewTypeFactory[typeof(int)] = typeof(NumericView);
            viewTypeFactory[typeof(uint)] = typeof(NumericView);
            viewTypeFactory[typeof(long)] = typeof(NumericView);
            viewTypeFactory[typeof(ulong)] = typeof(NumericView);
            viewTypeFactory[typeof(double)] = typeof(NumericView);
            viewTypeFactory[typeof(float)] = typeof(NumericView);
            viewTypeFactory[typeof(string)] = typeof(StringView);
            viewTypeFactory[typeof(Enum)] = typeof(EnumView);
            viewTypeFactory[typeof(bool)] = typeof(BooleanView);
            viewTypeFactory[typeof(System.Drawing.Color)] = typeof(ColorView);
            viewTypeFactory[typeof(System.Drawing.Font)] = typeof(FontView);

            editorTypeFactory[typeof(byte?)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(sbyte?)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(short?)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(ushort?)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(int?)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(uint?)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(long?)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(ulong?)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(double?)] = typeof(NumericEditor);
            editorTypeFactory[typeof(float?)] = typeof(NumericEditor);

            editorTypeFactory[typeof(byte)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(sbyte)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(short)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(ushort)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(int)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(uint)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(long)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(ulong)] = typeof(NumericIntegerEditor);
            editorTypeFactory[typeof(double)] = typeof(NumericEditor);
            editorTypeFactory[typeof(float)] = typeof(NumericEditor);
            editorTypeFactory[typeof(string)] = typeof(StringEditor);
            editorTypeFactory[typeof(Enum)] = typeof(EnumEditor);
        }

        /// <summary>
        /// Creates one container for each browsable property that all objects share: a table for a
        /// collection property, an expandable container for a property whose converter offers
        /// sub-properties, else a plain one. A predicate may skip properties.
        /// </summary>
        public IEnumerable<PropertyContainer> CreatePropertyContainers(Core core, object[] objects, PropertyContainer parent = null, Func<PropertyDescriptorInfo, bool> predicate = null)
        {
            var containers = new List<PropertyContainer>();
            // An empty selection or any null object yields an empty list; this also keeps the
            // descriptor lists in ReflectionHelper aligned with the object array.
            if (core == null || objects == null || objects.Length == 0 || objects.Any(o => o == null))
            {
                return containers;
            }

            var infos = ReflectionHelper.GetPropertiesFromObjects(core, objects) ?? Enumerable.Empty<PropertyDescriptorInfo>();
            foreach (var info in infos)
            {
                if (predicate != null && !predicate(info))
                {
                    continue;
                }

                // Each container receives its own copy of the object array, so later changes to
                // the caller's array do not reach it.
                var context = new PropertyContainerContext(core, parent, info.PropertyDescriptors, (object[])objects.Clone());
                var descriptor = info.PropertyDescriptors[0];
                var type = descriptor.PropertyType;
                PropertyContainer container;
                // Arrays implement IList but are excluded here, so an array property becomes
                // expandable or plain rather than a collection table; strings are kept out of the
                // expandable case.
                if (descriptor.Attributes[typeof(CollectionAttribute)] != null
                    || (typeof(System.Collections.IList).IsAssignableFrom(type) && !type.IsArray))
                {
                    container = new CollectionPropertyContainer(context);
                }
                else if (type != typeof(string) && info.Converter != null && info.Converter.GetPropertiesSupported())
                {
                    container = new ExpandablePropertyContainer(context);
                }
                else
                {
                    container = new PropertyContainer(context);
                }

                containers.Add(container);
            }

            return containers;
        }

        public ElementView CreateElementView(Core core, PropertyContainer property, ElementView parentView)
        {
            var context = new ElementViewContext(core, parentView, property);

            ElementView view = null;

            // The view class mirrors the container class chosen in CreatePropertyContainers:
            // collection, expandable or single.
            if (property is CollectionPropertyContainer)
            {
                view = new CollectionView(context);
            }
            else if (property is ExpandablePropertyContainer)
            {
                view = new ExpandableElementView(context);
            }
            else
            {
                view = new SingleElementView(context);
            }

            return view;
        }

        public void CreateElementViews(Core core, IEnumerable<PropertyContainer> properties, Func<PropertyContainer, ElementsView> parentSelector)
        {
            var elementViewCollection = new List<ElementView>();

            foreach (var property in properties)
            {
                // parentSelector may return null to leave a property without a row.
                var parentView = parentSelector(property);

                if (parentView != null)
                {
                    var view = CreateElementView(core, property, parentView);

                    if (view != null)
                    {
                        elementViewCollection.Add(view);

                        if (parentView != null && parentView.Children != null)
                        {
                            parentView.Children.Add(view);
                        }
                    }
                }
            }

            // Update runs only after every new view is attached, so each view updates with all its
            // siblings already in place.
            foreach (var elementView in elementViewCollection)
            {
                elementView.Update();
            }
        }

        public void CreateElementViews(Core core, IEnumerable<PropertyContainer> properties, ElementsView parentView)
        {
            if (parentView == null)
            {
                return;
            }

            // Existing children are disposed and removed first, so calling this rebuilds the
            // parent's rows rather than appending to them.
            if (parentView != null && parentView.Children != null)
            {
                foreach (var child in parentView.Children)
                {
                    if (child != null)
                    {
                        child.Dispose();
                    }
                }

                parentView.Children.Clear();
            }

            CreateElementViews(core, properties, p => parentView);
        }

        #endregion
    }
}
