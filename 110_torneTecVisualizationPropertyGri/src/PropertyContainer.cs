/*
 * Wraps one property shown in a property grid over one or more selected objects, keeping the
 * objects and their descriptors as parallel arrays indexed alike. The constructor turns the
 * descriptor's attributes into settings (editor, category, dependency bindings, validators, range
 * check, throttling and more), then hooks change events. Reads go through GetPropertyValue, which
 * caches the merged value in LastValue until IsValueOutdated is set and yields null when the
 * objects disagree. Writes go through SetPropertyValues or SetSingleValue: setter validators,
 * changing notices, undo recording, Begin/EndPropertyChanges on Core, per-object SetValue, then
 * change events, synchronization and dependency updates. Core shares the dependency master list,
 * synchronization manager and collectors between all containers.
 */
using torneTec.Common.UndoService;
using torneTec.Visualization.PropertyGrid.Appearance;
using torneTec.Visualization.PropertyGrid.ContextMenu;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Holds the settings read from one property's attributes and gives merged or per-object access
    /// to its value. PropertyDescriptors[i] always belongs to ReflectedObjects[i]; most members
    /// rely on that pairing.
    /// </summary>
    internal class PropertyContainer : IPropertyHolderEx, IComparable, IDisposable
    {
        #region Fields

        /// <summary>
        /// Synchronization keys from PropertySynchronizationAttribute, stored without duplicates.
        /// OnPropertyValueChanged calls Synchronize once per key, and Dispose uses the same keys to
        /// remove this container from the manager.
        /// </summary>
        private readonly List<String> propertySynchronizationKeys = new List<String>();
        private Boolean disposed;
        private String displayName;
        /// <summary>
        /// Null means no BrowsableAttribute has been applied yet. IsBrowsable then reports true. A
        /// non-overriding attribute pass only fills this while it is still null.
        /// </summary>
        private Boolean? isBrowsable;
        /// <summary>
        /// Written by GetPropertyValue from the getter validators. A false value makes IsReadOnly
        /// true and makes the read return null.
        /// </summary>
        private Boolean isValidByValidator = true;
        private Boolean isValueAccessible = true;
        /// <summary>
        /// True after the last full read found objects with different values. The merged value is
        /// then null.
        /// </summary>
        private Boolean isValueUndefined;
        private Boolean isDeactivated;
        /// <summary>
        /// Cache of the merged value. GetPropertyValue returns it until IsValueOutdated is set
        /// again.
        /// </summary>
        private Object lastValue;
        private Boolean propertyDisplayNameVisible = true;
        /// <summary>
        /// Set only while SetPropertyValues shows a validator error and raises
        /// SetValueFailedByValidator. Through PreventSetValue it blocks any write started by those
        /// handlers.
        /// </summary>
        private Boolean preventSetValue;
        /// <summary>
        /// Null means no CellHeightAttribute was seen. PreferredHeight then falls back to
        /// Core.DefaultElementHeight, and CustomCellHeightAvailable is false.
        /// </summary>
        private Int32? preferredHeight;

        /// <summary>
        /// Stays None unless an EditorAttribute yields an editor or an
        /// ExtendedPropertyGridAttribute forces DropDown.
        /// </summary>
        private UITypeEditorEditStyle uitypeEditorEditStyle = UITypeEditorEditStyle.None;
        /// <summary>
        /// Standard values built once by UpdateStandardValues. It stays null when there is no
        /// converter from an attribute or the values are not exclusive.
        /// </summary>
        private ICollection standardValues;
        /// <summary>
        /// Null until StandardValuesExlusive has worked out the answer once. After that the stored
        /// result is reused.
        /// </summary>
        private Boolean? standardValuesExlusive;
        /// <summary>
        /// Set on the first UpdateStandardValues call, so the list is built at most once per
        /// container.
        /// </summary>
        private Boolean standardValuesInitialized;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// With a null context nothing is initialized, and the container holds only an empty
        /// invoke-property list.
        /// </summary>
        public PropertyContainer(PropertyContainerContext context)
        {
            this.Context = context;
            this.DependencyInvokeProperties = new List<PropertyDescriptor>();

            if (context != null)
            {
                // Attributes start out null, so this first pass takes the descriptor's attributes
                // as they are. Passing true lets every attribute overwrite earlier settings.
                this.InitializeAttributesInternal(this.PropertyDescriptor, true);
                // Runs after the attributes are read, because the handler it attaches depends on
                // IsThrottledProperty, and dependency and parent bindings come from attributes.
                this.RegisterEvents();
                // Runs after the attribute pass. Appearances are read from each descriptor's own
                // UIAppearanceAttribute entries, not from the merged Attributes.
                this.InitializeUIAppearance();
                object[] reflectedObjects = context.ReflectedObjects;
                if (reflectedObjects != null)
                {
                    // Any single IDataErrorInfo object is enough to turn on error collection in
                    // UpdateDataErrorInfo.
                    this.IsDataErrorInfoSupportedByReflectedObject = reflectedObjects.Any(r => r is IDataErrorInfo);
                    this.UpdateDataErrorInfo();
                    // Set last. Until then ReflectedObjects returns the context's raw array, so
                    // the attribute pass, RegisterEvents and the first UpdateDataErrorInfo all
                    // work on unmapped objects.
                    this.IsCustomTypeDescriptorAvailable = reflectedObjects.Any(o => o is ICustomTypeDescriptor);
                }
            }
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// This event will be raised if an editor is requested by <see cref="ShowEditor"/>.
        /// </summary>
        public event EventHandler EditorRequested;

        /// <summary>
        /// Raised by OnPropertyValueChanged and OnPropertySynchronized with a ValueChangeEventArgs
        /// holding the current Value. Children with parent dependency bindings attach their change
        /// handler here.
        /// </summary>
        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// This event will be raised, if a value was rejected by the set validator.
        /// </summary>
        public event EventHandler SetValueFailedByValidator;

        /// <summary>
        /// Raised from NotifyPropertyValueChanged and OnPropertySynchronized. Children of a
        /// value-type parent listen here to reload their struct copies.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal event EventHandler<ValueChangeEventArgs> InternalPropertyValueChanged;

        #endregion Events

        #region Properties

        /// <summary>
        /// Null means no ExpandedAttribute, and the expand state is then changeable.
        /// </summary>
        public ExpandedAttribute ExpandedAttribute
        {
            get;
            private set;
        }

        /// <summary>
        /// Indicates if Cell Style is set to Expanded or Collapsed and cannot be changed
        /// </summary>
        public Boolean IsAlwaysExpanded
        {
            get
            {
                // True only when the attribute exists, blocks changes and says expanded. Without
                // an attribute IsExpandStateChangeable is true, so the result is false.
                return !this.IsExpandStateChangeable && this.ExpandedAttribute != null && this.ExpandedAttribute.IsExpanded;
            }
        }

        /// <summary>
        /// Indicates if Cell Style is set to Expanded or Collapsed and cannot be changed
        /// </summary>
        public Boolean IsAlwaysCollapsed
        {
            get
            {
                // The collapsed twin of IsAlwaysExpanded. Both are false whenever the expand state
                // may change.
                return !this.IsExpandStateChangeable && this.ExpandedAttribute != null && !this.ExpandedAttribute.IsExpanded;
            }
        }

        public Boolean IsExpandStateChangeable
        {
            get
            {
                // Without an attribute there is nothing fixing the state, so the user may change
                // it.
                if (this.ExpandedAttribute == null)
                {
                    return true;
                }

                return this.ExpandedAttribute.IsExpandStateChangeable;
            }
        }

        /// <summary>
        /// Stays null until a DependencyBinding or DependencyInvokeBinding attribute is met.
        /// Dispose sets it back to null.
        /// </summary>
        public List<DependencyBindingElement> DependencyBindings
        {
            get;
            private set;
        }

        /// <summary>
        /// Guid.Empty means this container is no master. A non-empty ID puts it into Core's shared
        /// master list, and Dispose removes it again.
        /// </summary>
        public Guid DependencyMasterID
        {
            get;
            private set;
        }

        /// <summary>
        /// The list is owned by Core and shared by all containers. IsDeactivated looks up masters
        /// in it by DependencyMasterID.
        /// </summary>
        public List<PropertyContainer> DependencyMasterProperties
        {
            get
            {
                return this.Core.DependencyMasterProperties;
            }
        }

        public ExpandableStyleAttribute ExpandableStyleAttribute
        {
            get;
            set;
        }

        /// <summary>
        /// False both for a null list and for an empty one.
        /// </summary>
        public Boolean HasDependencyBindings => this.DependencyBindings?.Any() ?? false;

        /// <summary>
        /// Walks up the parent chain, so bindings on any ancestor count. RegisterEvents and
        /// UnregisterEvents use it to attach or detach this container's handler on
        /// Parent.PropertyValueChanged.
        /// </summary>
        public Boolean HasParentDependencyBindings => (this.Parent?.HasDependencyBindings ?? false) || (this.Parent?.HasParentDependencyBindings ?? false);

        /// <summary>
        /// Read by NotifyPropertyValueChanged as part of its condition for marking the value
        /// outdated and raising events.
        /// </summary>
        public Boolean IncrementSpecificChange
        {
            get;
            set;
        }

        /// <summary>
        /// A local master only affects dependents whose first reflected object is the same instance
        /// as the master's first object.
        /// </summary>
        public Boolean IsLocalDependencyMaster
        {
            get;
            private set;
        }

        internal Boolean IsValueChanging => this.Core.IsPropertyValueChanging;

        public Boolean IsReadOnly
        {
            get
            {
                // Any one of five conditions makes the property read-only: a failed getter
                // validator, a read-only descriptor, a read-only struct parent, deactivation, or
                // an inactive or missing Core.
                return !this.IsValidByValidator || this.PropertyDescriptor.IsReadOnly || this.IsParentValueTypeReadyOnly || this.IsDeactivated || this.IsCoreDeactivated;
            }
        }

        /// <summary>
        /// Checked in order: own DeactivatedAttribute, a deactivated parent, an inactive Core, then
        /// each dependency binding. Guid bindings compare against master containers; bindings with
        /// only a property name compare against values read through DependencyInvokeProperties. The
        /// first mismatch deactivates the property and ends the scan.
        /// </summary>
        public virtual Boolean IsDeactivated
        {
            get
            {
                if (this.isDeactivated)
                {
                    return true;
                }

                var parent = this.Parent;
                if (parent != null && parent.IsDeactivated)
                {
                    return true;
                }

                if (this.IsCoreDeactivated)
                {
                    return true;
                }

                if (!this.HasDependencyBindings)
                {
                    return false;
                }

                Boolean result = false;
                foreach (DependencyBindingElement element in this.DependencyBindings)
                {
                    // A binding with a Guid refers to master containers that registered the same
                    // DependencyMasterID in Core's list.
                    if (element.Guid != Guid.Empty)
                    {
                        foreach (var masterProperty in this.DependencyMasterProperties.Where(p => p.DependencyMasterID == element.Guid))
                        {
                            // Global masters always apply. Local masters apply only when both
                            // containers' first reflected objects are the same instance.
                            if ((!masterProperty.IsLocalDependencyMaster) ||
                                (masterProperty.IsLocalDependencyMaster && this.ReflectedObjects[0] == masterProperty.ReflectedObjects[0]))
                            {
                                // For a Boolean master, deactivation happens when the binding's
                                // Boolean differs from the master's value. Example: binding true
                                // and master false deactivates. A null master value with
                                // IsValueUndefined true, meaning the selection disagrees, also
                                // deactivates.
                                if (masterProperty.PropertyType == typeof(Boolean))
                                {
                                    if (masterProperty.Value != null)
                                    {
                                        if (element.Value is Boolean b)
                                        {
                                            if (b != (Boolean)masterProperty.Value)
                                            {
                                                result = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (masterProperty.IsValueUndefined)
                                        {
                                            result = true;
                                        }
                                    }
                                }
                                else if (masterProperty.IsEnum && (element.Value is Enum) && masterProperty.Value != null)
                                {
                                    // Enum values are compared through ToString, so binding
                                    // Mode.Auto matches a master showing Auto. An undefined (null)
                                    // enum master never deactivates here.
                                    if (masterProperty.Value.ToString() != element.Value.ToString())
                                    {
                                        result = true;
                                    }
                                }
                            }

                            // Stops scanning masters for this binding as soon as one mismatch is
                            // found.
                            if (result)
                            {
                                break;
                            }
                        }
                    }
                    else if (!String.IsNullOrEmpty(element.PropertyName))
                    {

                        // For each object, the value is read through the invoke descriptor whose
                        // name matches and whose component type fits that object. A missing
                        // descriptor or a null value is skipped. Otherwise the values are compared
                        // as strings, and one mismatching object is enough.
                        foreach (var obj in this.ReflectedObjects)
                        {
                            var val = this.DependencyInvokeProperties
                                          .FirstOrDefault(p => p.Name == element.PropertyName && p.ComponentType.IsInstanceOfType(obj))?
                                          .GetValue(obj);

                            if (val != null)
                            {
                                if (val.ToString() != element.Value.ToString())
                                {
                                    result = true;
                                }

                                if (result)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // Stops checking further bindings once any binding has deactivated the
                    // property.
                    if (result)
                    {
                        break;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Parent.IsReadOnly includes its own parent's read-only state, so read-only struct parents
        /// pass their state down through nested struct levels.
        /// </summary>
        public Boolean IsParentValueTypeReadyOnly
        {
            get
            {
                // if the parent type is a struct and the parent object is readonly, the children should be readonly, too.
                return this.Parent != null && this.Parent.PropertyType.IsValueType && this.Parent.IsReadOnly;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the value of \ this property
        /// is valid. If this value is <b>false</b>, the value will not be shown,
        /// and it is not readable and writable.
        /// </summary>
        public Boolean IsValidByValidator
        {
            get
            {
                return this.isValidByValidator;
            }

            // Notifies only on a real change. When GetPropertyValue sets this, IsGetValueOnStack
            // is true, so NotifyPropertyValueChanged returns without raising anything.
            set
            {
                if (this.isValidByValidator != value)
                {
                    this.isValidByValidator = value;
                    this.NotifyPropertyValueChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Indicates if the value is accessible. It could be different, if the
        /// value was tried to write. For example if the value is dependent to
        /// another value, that's not set anyway, than after reading the value
        /// will be undefined and the property will be disabled because of
        /// the fact, that the value couldn't be set here.
        /// </summary>
        public Boolean IsValueAccessible
        {
            // When the cached value is still current, GetPropertyValue returns early without
            // touching the flag, so the state from the last real read is reported.
            get
            {
                // Reading the value resynchronizes the accessibility state.
                GetPropertyValue();
                return this.isValueAccessible;
            }

            set
            {
                this.isValueAccessible = value;
            }
        }

        public Boolean IsValueUndefined
        {
            get
            {
                // Before the first successful read the flag has not been computed, so a read is
                // forced. After that the stored flag is returned without a new read.
                if (!this.Initialized)
                {
                    this.GetPropertyValue();
                }

                return this.isValueUndefined;
            }

            set
            {
                this.isValueUndefined = value;
            }
        }

        /// <summary>
        /// Gets the complete path of the dynamic under this property.
        /// </summary>
        public String Path
        {
            // Joins the path element names of all ancestors with dots. Example: a parent Size with
            // child Width gives "Size.Width". The throttled notification uses this as its action
            // key.
            get
            {
                if (this.Parent == null)
                {
                    return this.PathElementName;
                }
                else
                {
                    return this.Parent.Path + "." + this.PathElementName;
                }
            }
        }

        public virtual String PathElementName => this.Name;

        public Boolean PreventGetValue
        {
            // Without a Core, reads count as prevented, and GetPropertyValue returns LastValue.
            get { return this.Core == null || this.Core.PreventGetValue; }
        }

        public Boolean PreventSetValue
        {
            // Without a Core, writes count as prevented. Otherwise either Core's flag or the local
            // flag set during a validator failure blocks them.
            get
            {
                Boolean result = true;
                if (this.Core != null)
                {
                    result = this.Core.PreventSetValue || this.preventSetValue;
                }

                return result;
            }
        }

        public PropertyDescriptor PropertyDescriptor
        {
            get
            {
                // The first descriptor supplies the name, type, read-only state and attributes for
                // the whole selection.
                return this.PropertyDescriptors[0];
            }
        }

        public PropertyDescriptor[] PropertyDescriptors
        {
            get
            {
                // The array runs parallel to the context's reflected objects, one descriptor per
                // object.
                return this.Context == null ? null : this.Context.PropertyDescriptors;
            }
        }

        public RangeCheckAttribute RangeCheck
        {
            get;
            private set;
        }

        /// <summary>
        /// Builds a new array on each call when custom type descriptors are in play. Every
        /// ICustomTypeDescriptor object is replaced by the owner GetPropertyOwner returns for its
        /// paired descriptor, and other objects are kept. The mapping only happens when the object
        /// and descriptor counts match; otherwise the raw context array is returned.
        /// </summary>
        public object[] ReflectedObjects
        {
            get
            {
                object[] reflectedObjects = null;
                var context = this.Context;
                if (context != null)
                {
                    reflectedObjects = context.ReflectedObjects;

                    if (this.IsCustomTypeDescriptorAvailable)
                    {
                        var descriptors = this.PropertyDescriptors;
                        // SmartObject modifies the property descriptors so we need to map the values to the correct descriptors
                        if (reflectedObjects != null && descriptors != null && reflectedObjects.Length == descriptors.Length)
                        {
                            var length = descriptors.Length;
                            object[] reflectedObjectsLocal = new object[length];
                            for (var i = 0; i < length; i++)
                            {
                                if (reflectedObjects[i] is ICustomTypeDescriptor reflected)
                                {
                                    // Example: with objects [wrapper, plain] and descriptors [d0,
                                    // d1], the result is [wrapper.GetPropertyOwner(d0), plain].
                                    reflectedObjectsLocal[i] = reflected.GetPropertyOwner(descriptors[i]);
                                }
                                else
                                {
                                    reflectedObjectsLocal[i] = reflectedObjects[i];
                                }
                            }
                            reflectedObjects = reflectedObjectsLocal;
                        }
                    }
                }

                return reflectedObjects;
            }

            set
            {
                // Writes to the context's raw array. The getter may still hand back mapped owners
                // in place of these objects.
                this.Context.ReflectedObjects = value;
            }
        }

        /// <summary>
        /// Stays false during construction until the end of the constructor, which affects how
        /// ReflectedObjects resolves.
        /// </summary>
        public Boolean IsCustomTypeDescriptorAvailable { get; private set; }

        public ICollection StandardValues
        {
            get
            {
                // The first access builds the list; later accesses return the stored result.
                this.UpdateStandardValues();
                return this.standardValues;
            }
        }

        /// <summary>
        /// Computed once and cached. Without a converter from an attribute the answer is false.
        /// Otherwise, for each object whose converter context supports standard values, the
        /// exclusive flags are OR-ed together. Example: object A supported and not exclusive,
        /// object B supported and exclusive, gives true. When no object supports standard values,
        /// the result falls back to false.
        /// </summary>
        public Boolean StandardValuesExlusive
        {
            get
            {
                if (this.standardValuesExlusive == null)
                {
                    if (this.TypeConverterFromAttribute != null)
                    {
                        for (var i = 0; i < this.ReflectedObjects.Length; i++)
                        {
                            var obj = this.ReflectedObjects[i];
                            var context = new TypeDescriptorContext(this.Core, this.PropertyDescriptors[i], obj);

                            if (this.TypeConverterFromAttribute.GetStandardValuesSupported(context))
                            {
                                // OR-ing with the earlier result means one exclusive object makes
                                // the whole selection exclusive.
                                this.standardValuesExlusive = this.TypeConverterFromAttribute.GetStandardValuesExclusive(context) || (this.standardValuesExlusive != null && this.standardValuesExlusive.Value);
                            }
                        }
                    }

                    if (this.standardValuesExlusive == null)
                    {
                        this.standardValuesExlusive = false;
                    }
                }

                return this.standardValuesExlusive.Value;
            }
        }

        public String StringFormat { get; private set; }

        public Type UITypeEditorType { get; private set; }

        /// <summary>
        /// Reading goes through the cache and merge rules of GetPropertyValue. Writing gives every
        /// reflected object the same value through SetPropertyValues.
        /// </summary>
        public virtual object Value
        {
            get
            {
                return this.GetPropertyValue();
            }

            set
            {
                this.SetPropertyValues(value);
            }
        }

        /// <summary>
        /// Reads each object on its own through GetSingleValue. This bypasses LastValue and the
        /// undefined-merge rule, so it returns one entry per object even when they differ.
        /// Value-type children use it to reload their struct copies.
        /// </summary>
        public object[] Values
        {
            get
            {
                var sourceValues = new object[this.ReflectedObjects.Length];
                for (var i = 0; i < this.ReflectedObjects.Length; i++)
                {
                    sourceValues[i] = this.GetSingleValue(i);
                }

                return sourceValues;
            }
        }

        /// <summary>
        /// A null merged value, which includes a disagreeing selection, gives an empty string. With
        /// a converter, text appears only when it can convert to string. Without one, ToString is
        /// used. NotSupportedException and ArgumentNullException during conversion also give an
        /// empty string.
        /// </summary>
        public virtual String ValueAsString
        {
            get
            {
                var status = string.Empty;
                var value = this.Value;
                if (value != null)
                {
                    try
                    {
                        TypeConverter converter = this.TypeConverter;

                        if (converter != null)
                        {
                            if (converter.CanConvertTo(typeof(String)))
                            {
                                // A converter result that is not a string turns into null through
                                // the as cast.
                                status = converter.ConvertTo(value, typeof(string)) as string;
                            }
                        }
                        else
                        {
                            var stringValue = value.ToString();
                            if (!String.IsNullOrEmpty(stringValue))
                            {
                                status = stringValue;
                            }
                        }
                    }
                    catch (NotSupportedException)
                    {
                        // Use empty status
                        status = string.Empty;
                    }
                    catch (ArgumentNullException)
                    {
                        // Use empty status
                        status = string.Empty;
                    }
                }

                return status;
            }

            // Null input, a missing converter, no conversion from string, or a read-only state all
            // leave the value unchanged. A parsed value goes through Value and so through the full
            // SetPropertyValues path, including setter validators.
            set
            {
                if (value != null)
                {
                    TypeConverter converter = this.TypeConverter;
                    if (converter != null)
                    {
                        try
                        {
                            if (converter.CanConvertFrom(typeof(String)))
                            {
                                if (this.IsReadOnly == false)
                                {
                                    this.Value = converter.ConvertFromString(value);
                                }
                            }
                        }
                        catch
                        {
                            // Try to parse but if nothing works keep the old value.
                        }
                    }
                }
            }
        }

        public ISimpleDropTarget SimpleDropTarget
        {
            get
            {
                // The drag-drop attribute itself acts as the simple drop target, so this is null
                // without one.
                return this.DragDropTargetAttribute;
            }
        }

        public IDropTarget CustomDropTarget { get; private set; }

        public Boolean SupportsDragDrop
        {
            get
            {
                // Either attribute is enough. The custom one may still have no DropTarget
                // instance.
                return this.DragDropTargetAttribute != null || this.CustomDragDropTargetAttribute != null;
            }
        }

        /// <summary>
        /// Without the attribute the field is editable. An empty PropertyName makes it always
        /// read-only. Otherwise the named public instance property is read on each object, and any
        /// object whose value ToString matches PropertyValue makes it read-only. Example:
        /// PropertyName "State" with PropertyValue "Locked" is read-only once one object's State
        /// shows "Locked". Objects without that property are skipped.
        /// </summary>
        public Boolean IsTextFieldReadOnly
        {
            get
            {
                if (this.TextFieldReadOnlyAttribute == null)
                {
                    return false;
                }

                if (this.TextFieldReadOnlyAttribute.PropertyName == string.Empty)
                {
                    return true;
                }

                var readOnly = false;
                var propertyName = this.TextFieldReadOnlyAttribute.PropertyName;
                var propertyValue = this.TextFieldReadOnlyAttribute.PropertyValue;

                foreach (object obj in this.ReflectedObjects)
                {
                    PropertyInfo pInfo = obj.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
                    if (pInfo != null)
                    {
                        if (pInfo.GetValue(obj).ToString() == propertyValue.ToString())
                        {
                            readOnly = true;
                        }
                    }
                }

                return readOnly;
            }
        }

        /// <summary>
        /// Chooses between the direct and the throttled change handler in RegisterEvents and
        /// UnregisterEvents. Both must choose the same handler for removal to find the one that was
        /// added.
        /// </summary>
        public Boolean IsThrottledProperty { get; set; }

        internal ToolTipAttribute ToolTipAttribute { get; private set; }

        /// <summary>
        /// ReadFromReference reads the public property named by Value on the first reflected object
        /// only, and a non-string result becomes null. OwnText shows Value itself. Without an
        /// attribute or with another access type the text is empty.
        /// </summary>
        internal String ToolTipText
        {
            get
            {
                var tooltip = string.Empty;
                var tooltipAttrib = this.ToolTipAttribute;
                if (tooltipAttrib != null)
                {
                    switch (tooltipAttrib.ToolTipAccess)
                    {
                        case ToolTipAccessType.ReadFromReference:
                            var valuePath = tooltipAttrib.Value;
                            if (!string.IsNullOrEmpty(valuePath))
                            {
                                var objs = this.ReflectedObjects;
                                if (objs != null)
                                {
                                    if (objs.Length > 0)
                                    {
                                        var obj = objs[0];
                                        if (obj != null)
                                        {
                                            var prop = obj.GetType().GetProperty(valuePath, BindingFlags.Public | BindingFlags.Instance);
                                            if (prop != null)
                                            {
                                                tooltip = prop.GetValue(obj, null) as string;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case ToolTipAccessType.OwnText:
                            tooltip = tooltipAttrib.Value;
                            break;
                    }
                }

                return tooltip;
            }
        }

        /// <summary>
        /// Indicator wether any reflected object is of type IDataErrorInfo or not.
        /// </summary>
        internal Boolean IsDataErrorInfoSupportedByReflectedObject { get; private set; }

        /// <summary>
        /// Gets the error string if availabe, otherwise an empty string.
        /// </summary>
        internal String DataErrorInfo { get; private set; }

        /// <summary>
        /// Updated only when every reflected object implements IDataErrorInfoEx. It is then true
        /// when all of them report error info support for this property name; otherwise it keeps
        /// its earlier value.
        /// </summary>
        internal Boolean ForcePaddingForDataErrorInfo { get; private set; }

        /// <summary>
        /// The merged attribute set. Later passes through InitializeAttributesInternal merge into
        /// it by attribute type.
        /// </summary>
        internal AttributeCollection Attributes { get; set; }

        internal String Category { get; set; }

        internal Int32 PreferredHeight
        {
            get
            {
                // Falls back to Core's default height when no CellHeightAttribute was applied.
                return !this.preferredHeight.HasValue ? this.Core.DefaultElementHeight : this.preferredHeight.Value;
            }

            private set
            {
                this.preferredHeight = value;
            }
        }

        internal Boolean CustomCellHeightAvailable => this.preferredHeight != null;

        /// <summary>
        /// Supplies the descriptors, reflected objects, parent and Core. Almost every member goes
        /// through it.
        /// </summary>
        private PropertyContainerContext Context { get; set; }

        /// <summary>
        /// Without the attribute the mode is StrongMode. Otherwise each object's mode is read, and
        /// values that are not defined ConversionMode members are skipped. Matching modes are
        /// returned as they are; any disagreement, or no defined mode at all, gives StrongMode.
        /// Example: objects X and X give X; X and Y give StrongMode.
        /// </summary>
        internal ConversionMode ConversionMode
        {
            get
            {
                if (this.ConversionModeAttribute == null)
                {
                    return ConversionMode.StrongMode;
                }

                ConversionMode? conversionMode = null;
                foreach (object obj in this.ReflectedObjects)
                {
                    object conversionModeObject = this.ConversionModeAttribute.GetConversionMode(obj);

                    if (Enum.IsDefined(typeof(ConversionMode), conversionModeObject))
                    {
                        ConversionMode conversionModeValue = (ConversionMode)conversionModeObject;

                        if (conversionMode == null)
                        {
                            conversionMode = conversionModeValue;
                        }
                        else if (conversionModeValue != conversionMode.Value)
                        {
                            conversionMode = ConversionMode.StrongMode;
                            break;
                        }
                    }
                }

                if (conversionMode == null)
                {
                    return ConversionMode.StrongMode;
                }

                return conversionMode.Value;
            }

            // StrongMode is never written. Any other mode goes to every reflected object, and only
            // when the attribute exists.
            set
            {
                if (value != ConversionMode.StrongMode && this.IsConversionModeAvailable)
                {
                    foreach (object obj in this.ReflectedObjects)
                    {
                        this.ConversionModeAttribute.SetConversionMode(value, obj);
                    }
                }
            }
        }

        internal Core Core => this.Context == null ? null : this.Context.Core;

        internal IComparer CustomComparer
        {
            get;
            set;
        }

        internal Type CustomControlType
        {
            get;
            set;
        }

        internal String Description
        {
            get;
            set;
        }

        internal virtual String DisplayName
        {
            get
            {
                // Falls back to the descriptor name when no DisplayNameAttribute supplied one.
                return this.displayName ?? this.Name;
            }
        }

        internal ExtendedPropertyGridAttribute ExtendedPropertyGridAttribute
        {
            get;
            private set;
        }

        /// <summary>
        /// Looks only at the first descriptor. Validators, struct parents or deactivation may still
        /// make the property read-only.
        /// </summary>
        internal Boolean HasSet => !this.PropertyDescriptor.IsReadOnly;

        internal Int32 HelpId
        {
            get;
            set;
        }

        internal String HelpGuid
        {
            get;
            set;
        }

        internal ImageAttribute ImageAttribute
        {
            get;
            private set;
        }

        internal IncrementInfo IncrementInfo
        {
            get;
            private set;
        }

        internal Boolean Initialized
        {
            get;
            set;
        }

        internal Boolean IsBrowsable
        {
            get
            {
                // Properties without a BrowsableAttribute count as browsable.
                Boolean result = true;
                if (this.isBrowsable != null)
                {
                    result = this.isBrowsable.Value;
                }

                return result;
            }
        }

        internal Boolean IsConversionModeAvailable => this.ConversionModeAttribute != null;

        internal Boolean IsEnum => this.PropertyType.IsEnum;

        /// <summary>
        /// True only for the ten nullable integer and floating-point types listed; any other type,
        /// nullable or not, gives false.
        /// </summary>
        internal Boolean IsNullableNumber
        {
            get
            {
                Type type = this.PropertyType;
                return
                    type == typeof(Byte?) ||
                    type == typeof(SByte?) ||
                    type == typeof(Int16?) ||
                    type == typeof(UInt16?) ||
                    type == typeof(Int32?) ||
                    type == typeof(UInt32?) ||
                    type == typeof(Int64?) ||
                    type == typeof(UInt64?) ||
                    type == typeof(Double?) ||
                    type == typeof(Single?);
            }
        }

        internal Boolean IsParentValueType
        {
            get
            {
                // A struct parent means this container edits boxed copies, so SetPropertyValues
                // has to write those copies back through the parent afterwards.
                return (this.Parent != null && this.Parent.PropertyType != null && this.Parent.PropertyType.IsValueType);
            }
        }

        private Boolean IsCoreDeactivated
        {
            get
            {
                // A missing Core counts as deactivated, which also makes IsReadOnly true.
                if (this.Core == null)
                {
                    return true;
                }

                return !this.Core.IsActive;
            }
        }

        /// <summary>
        /// Dirty flag for the LastValue cache. Writes and change notifications set it; a full read
        /// clears it.
        /// </summary>
        internal virtual Boolean IsValueOutdated
        {
            get;
            set;
        }

        internal Object LastValue
        {
            get
            {
                return this.lastValue;
            }

            set
            {
                this.lastValue = value;
            }
        }

        internal MacrosAttribute MacrosAttribute
        {
            get;
            private set;
        }

        internal String Name
        {
            get
            {
                return this.PropertyDescriptor.Name;
            }
        }

        internal Type OwnerDrawCellType
        {
            get;
            set;
        }

        internal PropertyContainer Parent
        {
            get
            {
                // Comes from the context, so a container without a context has no parent.
                return this.Context == null ? null : this.Context.Parent;
            }

            // Handlers are attached to the parent's events, so they are detached before the
            // context's parent changes and attached again afterwards. A null context ignores the
            // new value.
            set
            {
                var context = this.Context;
                if (context != null)
                {
                    this.UnregisterEvents();
                    context.Parent = value;
                    this.RegisterEvents();
                }
            }
        }

        /// <summary>
        /// Determines wether the property display name should be visible.
        /// </summary>
        internal Boolean IsDisplayNameVisible
        {
            // True unless a PropertyDisplayNameVisibleAttribute turned the display name off.
            get
            {
                return this.propertyDisplayNameVisible;
            }

            private set
            {
                this.propertyDisplayNameVisible = value;
            }
        }

        /// <summary>
        /// Guid.Empty until a PropertyIdentifierAttribute registers this container with Core's
        /// identifier collector.
        /// </summary>
        internal Guid PropertyIdentifier
        {
            get;
            private set;
        }

        internal PropertySynchronizationManager PropertySynchronizationManager
        {
            get
            {
                // One manager per Core, shared by all containers that use synchronization keys.
                return this.Core.PropertySynchronizationManager;
            }
        }

        internal Type PropertyType
        {
            get
            {
                return this.PropertyDescriptor.PropertyType;
            }
        }

        internal Int32? SortOrderId
        {
            get;
            set;
        }

        /// <summary>
        /// A converter from a TypeConverterAttribute takes precedence over the descriptor's own
        /// converter.
        /// </summary>
        internal TypeConverter TypeConverter => this.TypeConverterFromAttribute ?? this.PropertyDescriptor.Converter;

        /// <summary>
        /// Creates a new editor on every access. A constructor taking a Type is called with a null
        /// argument; otherwise the parameterless one is used. When the extended property grid is
        /// on, the result is always the extended editor bound to this container, whatever
        /// UITypeEditorType holds.
        /// </summary>
        internal UITypeEditor UITypeEditor
        {
            get
            {
                UITypeEditor editor = null;

                if (this.UITypeEditorType != null)
                {
                    if (this.UITypeEditorType.GetConstructor(new Type[] { typeof(Type) }) == null)
                    {
                        editor = Activator.CreateInstance(this.UITypeEditorType) as UITypeEditor;
                    }
                    else
                    {
                        editor = Activator.CreateInstance(
                             this.UITypeEditorType,
                             new Object[] { null }) as UITypeEditor;
                    }
                }

                if (this.UseExtendedPropertyGrid)
                {
                    editor = Activator.CreateInstance(
                            typeof(PropertyGridExtendeUITypeEditor),
                            new Object[] { this }) as UITypeEditor;
                }

                return editor;
            }
        }

        internal UIAppearance UIAppearancesPropertyValue
        {
            get;
            set;
        }

        internal UIAppearance UIAppearancesPropertyDescription
        {
            get;
            set;
        }

        internal UITypeEditorEditStyle UITypeEditorEditStyle
        {
            get
            {
                return this.uitypeEditorEditStyle;
            }
        }

        internal Boolean UITypeEditorPaintSupported
        {
            get;
            private set;
        }

        internal String UnitString
        {
            get;
            private set;
        }

        internal Boolean UseExtendedPropertyGrid
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the ConversionModeAttribute through which ConversionMode reads and writes each
        /// object's mode; null means StrongMode throughout.
        /// </summary>
        private ConversionModeAttribute ConversionModeAttribute
        {
            get;
            set;
        }

        /// <summary>
        /// Built from a TypeConverterAttribute whose type has a parameterless constructor. It
        /// drives standard values and overrides the descriptor's converter.
        /// </summary>
        internal TypeConverter TypeConverterFromAttribute
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the <see cref="MethodInfo"/> of the Validator.
        /// This information will be cached here, because this work will be needed on each get.
        /// </summary>
        private List<MethodInfo> ValidatorGetMethods
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the <see cref="MethodInfo"/> of the Validator.
        /// This information will be cached here, because this work will be needed on each get.
        /// </summary>
        private List<MethodInfo> ValidatorSetMethods
        {
            get;
            set;
        }

        /// <summary>
        /// True while descriptor getters run in GetPropertyValue and GetSingleValue.
        /// NotifyPropertyValueChanged ignores events raised during that time, so a getter that
        /// raises change events does not cause another read.
        /// </summary>
        internal Boolean IsGetValueOnStack { get; set; }

        internal DragDropTargetAttribute DragDropTargetAttribute { get; set; }

        internal CustomDragDropTargetAttribute CustomDragDropTargetAttribute { get; set; }

        private TextFieldReadOnlyAttribute TextFieldReadOnlyAttribute { get; set; }

        /// <summary>
        /// Created on the first throttled notification and reused after that, keyed by Path.
        /// </summary>
        private ThrottledAction NotifyPropertyValueChangedAction { get; set; }

        /// <summary>
        /// Descriptors of name-based dependency bindings whose change events are watched.
        /// RegisterDependencyInvokeBindings fills it, UnregisterEvents empties it, and
        /// IsDeactivated reads values through it.
        /// </summary>
        private List<PropertyDescriptor> DependencyInvokeProperties { get; set; }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Clamps numeric input to the RangeCheck bounds, then converts it to the property type,
        /// unwrapping Nullable. Input that does not parse as a double skips the clamp and only gets
        /// converted. Without a RangeCheck only the conversion happens.
        /// </summary>
        public Object CheckRange(Object objectValue)
        {
            if (this.RangeCheck != null)
            {
                if (Double.TryParse(objectValue.ToString(), out var doubleValue))
                {
                    // Example: RangeMin 0 with MinAllowed true turns -5 into 0.
                    if (this.RangeCheck.MinAllowed)
                    {
                        if (doubleValue < this.RangeCheck.RangeMin)
                        {
                            doubleValue = this.RangeCheck.RangeMin;
                        }
                    }
                    else
                    {
                        // minimum not allowed, so keep the current value
                        if (doubleValue <= this.RangeCheck.RangeMin && this.Value != null && Double.TryParse(this.Value.ToString(), out var doubleValueLocal))
                        {
                            doubleValue = doubleValueLocal;
                        }
                    }

                    if (this.RangeCheck.MaxAllowed)
                    {
                        // Example: RangeMax 100 with MaxAllowed true turns 150 into 100. With
                        // MaxAllowed false, 100 or more keeps the current value.
                        if (doubleValue > this.RangeCheck.RangeMax)
                        {
                            doubleValue = this.RangeCheck.RangeMax;
                        }
                    }
                    else
                    {
                        // maximum not allowed, so keep the current value
                        if (doubleValue >= this.RangeCheck.RangeMax && this.Value != null && Double.TryParse(this.Value.ToString(), out var doubleValueLocal))
                        {
                            doubleValue = doubleValueLocal;
                        }
                    }

                    // The value is now a double whatever it was before. The final conversion turns
                    // it into the real property type.
                    objectValue = doubleValue;
                }
            }

            var result = this.PropertyType;
            if (result.IsGenericType && result.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                result = Nullable.GetUnderlyingType(result);
            }

            // Example: an int? property gets an Int32, and Convert rounds 99.6 to 100.
            return Convert.ChangeType(objectValue, result);
        }

        /// <summary>
        /// Core removes the editor control, and writeValue is passed on to it unchanged.
        /// </summary>
        public void CloseEditor(Boolean writeValue)
        {
            this.Core.RemoveEditorControl(writeValue);
        }

        /// <summary>
        /// A non-container sorts before this one (-1). When both have a SortOrderId, the larger
        /// number sorts first: this 1 and other 2 gives 1. When only one side has an id, a positive
        /// id puts that side before the unnumbered one, and zero or a negative id puts it after.
        /// Without ids, the names are compared ordinally.
        /// </summary>
        public virtual Int32 CompareTo(object obj)
        {
            var container = obj as PropertyContainer;

            if (container == null)
            {
                return -1;
            }

            if (container.SortOrderId != null)
            {
                if (this.SortOrderId != null)
                {
                    if (container.SortOrderId.GetValueOrDefault() > this.SortOrderId.GetValueOrDefault() && container.SortOrderId != null && this.SortOrderId != null)
                    {
                        return 1;
                    }
                    else if (container.SortOrderId.GetValueOrDefault() == this.SortOrderId.GetValueOrDefault() && container.SortOrderId == this.SortOrderId)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (container.SortOrderId.GetValueOrDefault() > 0 && container.SortOrderId != null)
                    {
                        return 1;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
            else if (this.SortOrderId != null)
            {
                if (this.SortOrderId.GetValueOrDefault() > 0 && this.SortOrderId != null)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return String.CompareOrdinal(this.PropertyDescriptor.Name, container.PropertyDescriptor.Name);
            }
        }

        /// <summary>
        /// Detaches events first, while Core, parent bindings and DependencyInvokeProperties are
        /// still reachable. It then leaves the dependency collector, the master list and every
        /// synchronization key, and drops the cached validator methods. The disposed flag makes
        /// later calls do nothing.
        /// </summary>
        public virtual void Dispose()
        {
            if (!this.disposed)
            {
                this.UnregisterEvents();

                if (this.IncrementInfo != null)
                {
                    this.IncrementInfo.Dispose();
                    this.IncrementInfo = null;
                }

                if (this.Core != null)
                {
                    if (this.Core.DependencyBindingCollector != null && this.DependencyBindings != null)
                    {
                        foreach (DependencyBindingElement element in this.DependencyBindings)
                        {
                            // Each binding is removed under its element Guid, including name-only
                            // bindings whose Guid may be Guid.Empty.
                            this.Core.DependencyBindingCollector.UnRegisterProperty(element.Guid, this);
                        }
                    }

                    this.DependencyBindings = null;

                    if (this.DependencyMasterID != Guid.Empty)
                    {
                        this.Core.DependencyMasterProperties.Remove(this);
                    }

                    foreach (String key in this.propertySynchronizationKeys)
                    {
                        this.PropertySynchronizationManager.Remove(key, this);
                    }
                }

                this.ValidatorGetMethods = null;
                this.ValidatorSetMethods = null;
                this.disposed = true;
            }
        }

        public override Boolean Equals(object obj)
        {
            PropertyContainer container = obj as PropertyContainer;
            // The same instance always counts as equal.
            Boolean result = this == obj;

            // For non-virtual descriptors, two containers are also equal when the property names
            // match and they hold the same object instances in the same order. Example: Width over
            // [a, b] equals another Width over [a, b], but not one over [b, a].
            if (container != null && container.PropertyDescriptor != null && this.PropertyDescriptor != null &&
                (!(container.PropertyDescriptor is VirtualPropertyDescriptor)) && (!(this.PropertyDescriptor is VirtualPropertyDescriptor)))
            {
                if (container.PropertyDescriptor.Name == this.PropertyDescriptor.Name && container.ReflectedObjects.Length == this.ReflectedObjects.Length)
                {
                    // Compares by reference, because the operands are typed as object.
                    result = !container.ReflectedObjects.Where((t, i) => t != this.ReflectedObjects[i]).Any();
                }
            }

            return result;
        }

        public override Int32 GetHashCode()
        {
            if (this.PropertyDescriptor != null && !string.IsNullOrEmpty(this.PropertyDescriptor.Name))
            {
                return base.GetHashCode() ^ this.PropertyDescriptor.Name.GetHashCode();
            }

            return base.GetHashCode();
        }

        /// <summary>
        /// Reads one object's value with its paired descriptor, without the cache or merging. It
        /// returns null when Core blocks reads or the object is null. IsValueAccessible is reset to
        /// true and becomes false when the getter throws; the exception is traced and the result is
        /// null.
        /// </summary>
        public object GetSingleValue(int index)
        {
            if (this.Core.PreventGetValue)
            {
                return null;
            }

            object v = null;
            var refObj = this.ReflectedObjects[index];

            this.IsValueAccessible = true;
            if (refObj != null)
            {
                try
                {
                    this.IsGetValueOnStack = true;

                    var descriptor = this.PropertyDescriptor;

                    if (this.PropertyDescriptors != null)
                    {
                        v = this.PropertyDescriptors[index].GetValue(refObj);
                    }
                    else
                    {
                        v = descriptor.GetValue(refObj);
                    }
                }
                catch
                {
                    if (this.PropertyDescriptor != null)
                    {
                        Trace.WriteLine(refObj.GetType().Name + " - " + this.PropertyDescriptor.Name + " -  (GetSingleValue Exception)");
                    }
                    this.IsValueAccessible = false;
                }
                finally
                {
                    this.IsGetValueOnStack = false;
                }
            }

            return v;
        }

        /// <summary>
        /// Writes one object only and runs no setter validators. A failing SetValue is swallowed,
        /// but the finally block still marks the value outdated and raises the change
        /// notifications. An index past the end writes nothing, yet still runs the undo recording
        /// and Begin/End pair.
        /// </summary>
        public void SetSingleValue(int index, Object value)
        {
            if (this.PreventSetValue)
            {
                return;
            }

            // Reflected objects are told before any undo recording or writing starts.
            SendPropertyValueChanging();

            if (this.Core.UndoStack != null)
            {
                this.Core.UndoStack.StartRecording(Properties.Resources.UNDOSTACK);
            }

            // Matched by EndPropertyValueChanges below, so Core sees one change block around the
            // write.
            this.BeginPropertyValueChanges();
            var reflectedObjects = this.ReflectedObjects;
            if (reflectedObjects != null && index < reflectedObjects.Length)
            {
                var refObj = reflectedObjects[index];
                if (refObj != null)
                {
                    try
                    {
                        this.PropertyDescriptors[index].SetValue(refObj, value);
                    }
                    catch
                    {
                        // Just catch the exception and do nothing else
                    }
                    finally
                    {
                        this.IsValueOutdated = true;
                        this.Core.OnPropertyValueChanged(refObj, this.Name);
                        this.OnPropertyValueChanged();
                    }
                }
            }
            this.EndPropertyValueChanges();

            if (this.Core.UndoStack != null)
            {
                this.Core.UndoStack.StopRecording();
            }

            // Reflected objects hear about the change only after undo recording has stopped.
            SendPropertyValueChangedToReflectedObject();
        }

        public void ShowEditor()
        {
            // Nothing happens when no listener is attached.
            if (this.EditorRequested != null)
            {
                this.EditorRequested(this, new EventArgs());
            }
        }

        public override String ToString()
        {
            // The display name, falling back to the descriptor name, is what text rendering of the
            // container shows.
            return this.DisplayName;
        }

        /// <summary>
        /// Merges two attribute sets by exact type. Each attribute in the first set takes the first
        /// match of its type from the second set when replacement is on and keeps itself otherwise;
        /// the match is removed either way. Leftovers from the second set are added at the end.
        /// Example: [Category A, Description x] with [Category B, Browsable false] gives [Category
        /// B, Description x, Browsable false] when replacing, and [Category A, Description x,
        /// Browsable false] when not.
        /// </summary>
        private static AttributeCollection MergeCollection(IEnumerable collection1, IEnumerable collection2, Boolean replaceElementsInCollection1)
        {
            var mergedAttributes = new List<Attribute>(collection1.Cast<Attribute>());
            var additionalAttributes = new List<Attribute>(collection2.Cast<Attribute>());

            for (int i = 0; i < mergedAttributes.Count; i++)
            {
                var attributeType = mergedAttributes[i].GetType();
                int foundIndex = additionalAttributes.FindIndex(a => a.GetType() == attributeType);

                if (foundIndex != -1)
                {
                    if (replaceElementsInCollection1)
                    {
                        mergedAttributes[i] = additionalAttributes[foundIndex];
                    }

                    additionalAttributes.RemoveAt(foundIndex);
                }
            }

            mergedAttributes.AddRange(additionalAttributes);
            return new AttributeCollection(mergedAttributes.ToArray());
        }

        /// <summary>
        /// Rebuilds DataErrorInfo from the reflected objects' IDataErrorInfo messages for this
        /// property, one line per distinct non-empty message. When the merged value itself
        /// implements IDataErrorInfo, its Error replaces everything collected.
        /// </summary>
        private void UpdateDataErrorInfo()
        {
            this.DataErrorInfo = string.Empty;

            if (this.IsDataErrorInfoSupportedByReflectedObject)
            {
                var objects = this.ReflectedObjects;
                if (objects != null)
                {
                    var iDataErrorInfoExItems = objects.OfType<IDataErrorInfoEx>();
                    // True only when every object implements the extended interface; a single
                    // plain object makes this false.
                    var allObjectsAreIDataErrorInfoEx = iDataErrorInfoExItems.Count() == objects.Count();
                    if (allObjectsAreIDataErrorInfoEx)
                    {
                        this.ForcePaddingForDataErrorInfo = iDataErrorInfoExItems.All(d => d.IsErrorInfoSupported(this.Name));
                    }

                    // Messages are collected when not all objects are extended, or when all are
                    // and all support error info for this name. Extended objects that do not
                    // support it leave DataErrorInfo empty.
                    if (allObjectsAreIDataErrorInfoEx && this.ForcePaddingForDataErrorInfo || !allObjectsAreIDataErrorInfoEx)
                    {
                        var stringBuilder = new StringBuilder();
                        IEnumerable<String> dataErrorInformations =
                            objects.OfType<IDataErrorInfo>().Select(d => d[this.Name]).Distinct();
                        if (dataErrorInformations != null)
                        {
                            foreach (String errorInfo in dataErrorInformations)
                            {
                                if (!String.IsNullOrEmpty(errorInfo))
                                {
                                    stringBuilder.AppendLine(errorInfo);
                                }
                            }
                        }

                        this.DataErrorInfo = stringBuilder.ToString();
                    }
                }
            }

            // Reading Value goes through the cache. When called from GetPropertyValue, Initialized
            // is already true and IsValueOutdated is false, so this returns LastValue instead of
            // starting another read.
            var iDataErrorInfo = this.Value as IDataErrorInfo;
            if (iDataErrorInfo != null)
            {
                this.DataErrorInfo = iDataErrorInfo.Error;
            }
        }

        /// <summary>
        /// Does nothing without a Core or objects. It registers the objects with Core, listens to a
        /// struct parent's internal change event, adds the chosen change handler for each
        /// INotifyPropertyChanged object and for every name-based dependency binding, follows
        /// appearance changes, and listens to the parent when ancestors carry dependency bindings.
        /// </summary>
        private void RegisterEvents()
        {
            var core = this.Core;
            var reflectedObjects = this.ReflectedObjects;
            if (core != null && reflectedObjects != null)
            {
                core.RegisterObjectChangedEvent(this.ReflectedObjects);

                var parentContainer = this.Parent;
                if (parentContainer != null && this.IsParentValueType)
                {
                    parentContainer.InternalPropertyValueChanged += this.ParentContainer_InternalValueChanged;
                }

                // UnregisterEvents makes the same choice, so IsThrottledProperty has to be the
                // same at both times for the removal to match.
                EventHandler eventHandler = this.IsThrottledProperty ? this.NotifyPropertyValueChanged_Throttled : this.NotifyPropertyValueChanged;

                var descriptor = this.PropertyDescriptor;
                // Value-change handlers are only added when the descriptor supports change events,
                // and only for objects that implement INotifyPropertyChanged.
                if (descriptor != null && descriptor.SupportsChangeEvents)
                {
                    foreach (INotifyPropertyChanged obj in reflectedObjects.OfType<INotifyPropertyChanged>())
                    {
                        descriptor.AddValueChanged(obj, eventHandler);
                    }
                }

                this.RegisterDependencyInvokeBindings(eventHandler);
                foreach (INotifyUIAppearanceChanged obj in reflectedObjects.OfType<INotifyUIAppearanceChanged>())
                {
                    obj.AppearanceChanged += this.ReflectedObject_UIAppearanceChanged;
                }

                // Changes to the parent raise this container's handler, so dependency state
                // inherited from ancestors is checked again.
                if (this.HasParentDependencyBindings)
                {
                    this.Parent.PropertyValueChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// For each binding that names a property, finds its descriptor: first among the children
        /// of an expandable parent, otherwise among the TypeDescriptor properties of the first
        /// reflected object. It then adds the handler for every INotifyPropertyChanged object and
        /// records the descriptor so IsDeactivated can read it and UnregisterEvents can remove it.
        /// </summary>
        private void RegisterDependencyInvokeBindings(EventHandler valueChangedHandler)
        {
            if ((this.DependencyBindings?.Any() ?? false) &&
                this.ReflectedObjects != null)
            {
                foreach (var bindingElement in this.DependencyBindings.Where(b => !String.IsNullOrEmpty(b.PropertyName)))
                {
                    PropertyDescriptor descriptor = null;

                    if (this.Parent is ExpandablePropertyContainer expandableProperty)
                    {
                        var container = expandableProperty.Children.FirstOrDefault(p => p.Name == bindingElement.PropertyName);

                        if (container != null)
                        {
                            descriptor = container.PropertyDescriptor;
                        }
                    }

                    if (descriptor == null)
                    {
                        // Only the first reflected object's properties are searched, and that
                        // descriptor is then used for all objects.
                        foreach (PropertyDescriptor descriptorLocal in TypeDescriptor.GetProperties(this.ReflectedObjects[0]))
                        {
                            if (descriptorLocal.Name == bindingElement.PropertyName)
                            {
                                descriptor = descriptorLocal;
                                break;
                            }
                        }
                    }

                    if (descriptor != null)
                    {
                        foreach (var refObj in this.ReflectedObjects.OfType<INotifyPropertyChanged>())
                        {
                            descriptor.AddValueChanged(refObj, valueChangedHandler);
                        }
                        this.DependencyInvokeProperties.Add(descriptor);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors RegisterEvents with the same Core and object checks and the same handler choice,
        /// so each handler added there is removed here.
        /// </summary>
        private void UnregisterEvents()
        {
            var core = this.Core;
            var reflectedObjects = this.ReflectedObjects;
            if (core != null && reflectedObjects != null)
            {
                core.UnregisterObjectChangedEvent(reflectedObjects);

                var parentContainer = this.Parent;
                if (parentContainer != null && this.IsParentValueType)
                {
                    parentContainer.InternalPropertyValueChanged -= this.ParentContainer_InternalValueChanged;
                }

                EventHandler eventHandler = this.IsThrottledProperty ? this.NotifyPropertyValueChanged_Throttled : this.NotifyPropertyValueChanged;

                var descriptor = this.PropertyDescriptor;
                if (descriptor != null && descriptor.SupportsChangeEvents)
                {
                    foreach (INotifyPropertyChanged obj in reflectedObjects.OfType<INotifyPropertyChanged>())
                    {
                        descriptor.RemoveValueChanged(obj, eventHandler);
                    }
                }

                foreach (var localDescriptor in this.DependencyInvokeProperties)
                {
                    foreach (INotifyPropertyChanged obj in reflectedObjects.OfType<INotifyPropertyChanged>())
                    {
                        localDescriptor.RemoveValueChanged(obj, eventHandler);
                    }
                }
                // Emptied so the next RegisterEvents, for example after Parent changes, rebuilds
                // the list without duplicates.
                this.DependencyInvokeProperties.Clear();

                foreach (INotifyUIAppearanceChanged obj in reflectedObjects.OfType<INotifyUIAppearanceChanged>())
                {
                    obj.AppearanceChanged -= this.ReflectedObject_UIAppearanceChanged;
                }

                if (this.HasParentDependencyBindings)
                {
                    this.Parent.PropertyValueChanged -= eventHandler;
                }
            }
        }

        /// <summary>
        /// Rebuilds the appearances from the current descriptors and objects. When none are found,
        /// the earlier appearances stay, because InitializeUIAppearance assigns only non-empty
        /// results.
        /// </summary>
        private void ReflectedObject_UIAppearanceChanged(object sender, PropertyChangedEventArgs e)
        {
            this.InitializeUIAppearance();
        }

        /// <summary>
        /// Every reflected object must offer custom context menus; the first that does not makes
        /// the whole result null. Virtual descriptors ask with an empty name, others with this
        /// property's name, and the per-object items are merged into one menu.
        /// </summary>
        internal virtual ContextMenuStrip GetCustomContextMenu(Point p)
        {
            var menuItems = new ICustomContextMenuItems[this.ReflectedObjects.Length];
            var index = 0;
            foreach (var menuProvider in this.ReflectedObjects.Select(obj => obj as ISupportsCustomContextMenu))
            {
                if (menuProvider != null)
                {

                    if (this.PropertyDescriptor is VirtualPropertyDescriptor)
                    {
                        menuItems[index] = menuProvider.GetContextMenuItems(string.Empty);
                    }
                    else
                    {
                        menuItems[index] = menuProvider.GetContextMenuItems(this.Name);
                    }
                }
                else
                {
                    return null;
                }
                index++;
            }

            return CustomContextMenuMerger.Merge(menuItems);
        }

        internal void BeginPropertyValueChanges()
        {
            var core = this.Core;
            if (core != null)
            {
                // Calls are forwarded only when a Core exists, so containers without one skip both
                // ends of the pair.
                core.BeginPropertyChanges();
            }
        }

        internal void EndPropertyValueChanges()
        {

            var core = this.Core;
            if (core != null)
            {
                core.EndPropertyChanges();
            }
        }

        /// <summary>
        /// Receives each attribute that no branch of the attribute pass handled, with the same
        /// overrideExist flag. Here it ignores them.
        /// </summary>
        protected internal virtual void InitializeAttribute(Attribute attribute, Boolean overrideExist)
        {
        }

        /// <summary>
        /// Ignored while this container's own getter runs. While Core reports a change in progress
        /// or has notifications locked, this container is registered with Core and nothing is
        /// raised. Otherwise the cache is marked outdated, struct children hear via the internal
        /// event, public listeners, synchronization and dependents are updated, error info is
        /// refreshed, and Core gets the newly read value.
        /// </summary>
        protected internal virtual void NotifyPropertyValueChanged(object sender, EventArgs e)
        {
            if (this.IsGetValueOnStack)
            {
                return;
            }

            if (this.IsValueChanging || this.Core.IsNotifyPropertyChangedLocked)
            {
                this.Core.RegisterForNotifyPropertyChanged(this);
                return;
            }

            if (!this.IsValueChanging || this.IncrementSpecificChange)
            {
                this.IsValueOutdated = true;

                if (!this.Core.IsNotifyPropertyChangedLocked)
                {
                    this.OnInternalValueChanged(this, new ValueChangeEventArgs(this.Value));
                }
                this.OnPropertyValueChanged();
                this.UpdateDataErrorInfo();
                this.Core?.OnPropertyValueChangedExternal(this, this.Value, this.DisplayName);
            }
        }

        /// <summary>
        /// Puts one reusable action, keyed by Path, into Core's throttle. When it runs, it calls
        /// the plain handler with null sender and arguments.
        /// </summary>
        private void NotifyPropertyValueChanged_Throttled(object sender, EventArgs e)
        {
            if (this.NotifyPropertyValueChangedAction == null)
            {
                this.NotifyPropertyValueChangedAction = new ThrottledAction($"NotifyPropertyValueChanged_{this.Path}", () => { this.NotifyPropertyValueChanged(null, null); });
            }

            this.Core.Throttle(this.NotifyPropertyValueChangedAction);
        }

        /// <summary>
        /// Marks the value outdated and raises both change events, but does not call Synchronize or
        /// the dependency collector. A synchronized update therefore does not echo back to its
        /// partner containers.
        /// </summary>
        protected internal void OnPropertySynchronized()
        {
            this.IsValueOutdated = true;
            if (this.PropertyValueChanged != null)
            {
                this.PropertyValueChanged(this, new ValueChangeEventArgs(this.Value));
            }
            this.OnInternalValueChanged(this, new ValueChangeEventArgs(this.Value));
        }

        /// <summary>
        /// Order: public listeners, then each synchronization key, then, for a master with a Core
        /// collector, its dependents through DependencyMasterID.
        /// </summary>
        protected internal void OnPropertyValueChanged()
        {
            this.PropertyValueChanged?.Invoke(this, new ValueChangeEventArgs(this.Value));

            foreach (String syncKey in this.propertySynchronizationKeys)
            {
                this.PropertySynchronizationManager.Synchronize(this, syncKey);
            }

            if (this.Core != null && this.Core.DependencyBindingCollector != null && this.DependencyMasterID != Guid.Empty)
            {
                this.Core.DependencyBindingCollector.Update(this.DependencyMasterID);
            }
        }

        /// <summary>
        /// Raises <see cref="SetValueFailedByValidator"/>.
        /// </summary>
        protected internal void OnSetValueFailedByValidator()
        {
            if (this.SetValueFailedByValidator != null)
            {
                this.SetValueFailedByValidator(this, new EventArgs());
            }
        }

        /// <summary>
        /// Returns the cached LastValue while it is current or reads are blocked. Otherwise it
        /// checks the getter validators and reads every object with its paired descriptor. All
        /// equal values give the shared value; a null anywhere gives null; disagreement marks the
        /// value undefined and gives null. Only a full success stores LastValue and sets
        /// Initialized. Example: 5, 5, 7 is undefined and null; 5, 5, 5 is 5.
        /// </summary>
        protected Object GetPropertyValue()
        {
            if ((!this.IsValueOutdated && this.Initialized) || this.PreventGetValue)
            {
                return this.LastValue;
            }

            this.IsValueAccessible = true;
            try
            {
                this.IsGetValueOnStack = true;

                // A failing getter validator returns null and marks the value inaccessible without
                // reading any object.
                this.IsValidByValidator = this.IsGetterValid();
                if (!this.IsValidByValidator)
                {
                    this.IsValueAccessible = this.IsValidByValidator;
                    return null;
                }

                Object firstValue = null;
                // Cleared before reading, so a disagreeing or failed read is not retried until
                // something marks the value outdated again, once Initialized is true.
                this.IsValueOutdated = false;
                Boolean firstValueAvailable = false;
                Int32 index = 0;
                foreach (var obj in this.ReflectedObjects)
                {
                    var value = this.PropertyDescriptors[index].GetValue(obj);
                    index++;

                    if (!firstValueAvailable)
                    {
                        firstValue = value;
                        firstValueAvailable = true;
                    }

                    if (value != null)
                    {
                        if (this.CustomComparer != null)
                        {
                            // A custom comparer decides equality whenever one is set, ahead of
                            // IComparer values and Equals.
                            if (this.CustomComparer.Compare(value, firstValue) == 0)
                            {
                                continue;
                            }
                            else
                            {
                                this.IsValueUndefined = true;
                                if (this.lastValue != null)
                                {
                                    this.LastValue = null;
                                }

                                return null;
                            }
                        }
                        else if (value is IComparer) // check is necessary, because some types are supporting IComparable (e.g. Integer)
                        {
                            // Only values that implement IComparer compare themselves; types that
                            // are merely IComparable go on to Equals.
                            if (((IComparer)value).Compare(value, firstValue) == 0)
                            {
                                continue;
                            }
                            else
                            {
                                this.IsValueUndefined = true;
                                if (this.lastValue != null)
                                {
                                    this.LastValue = null;
                                }

                                return null;
                            }
                        }
                        else
                        {
                            // Example: Int32 5 against first value 5 matches, while 5 against 7
                            // ends the read as undefined.
                            if (value.Equals(firstValue))
                            {
                                continue;
                            }
                            else
                            {
                                this.IsValueUndefined = true;
                                if (this.lastValue != null)
                                {
                                    this.LastValue = null;
                                }

                                return null;
                            }
                        }
                    }
                    else
                    {
                        // A null anywhere gives a defined null result. Values after it are not
                        // read, and IsValueUndefined ends up false.
                        firstValue = null;
                        break;
                    }
                }

                this.IsValueUndefined = false;
                this.LastValue = firstValue;
                this.Initialized = true;
                this.UpdateDataErrorInfo();
                return firstValue;
            }
            catch
            {
                // Any exception from a getter or validator gives null and marks the value
                // inaccessible, leaving LastValue as it was.
                this.IsValueAccessible = false;
                return null;
            }
            finally
            {
                this.IsGetValueOnStack = false;
            }
        }

        protected void SetPropertyValues(Object value)
        {
            // Wrapped in a one-element array, so every object gets the same value through the
            // value[0] rule, and with a single object through the index rule.
            this.SetPropertyValues(new Object[] { value });
        }

        /// <summary>
        /// Tells each distinct non-null INotifyPropertyValueChanged context once, all sharing one
        /// PropertyValueChangedData that is created only when at least one context exists.
        /// </summary>
        private void SendPropertyValueChanging()
        {
            IEnumerable<INotifyPropertyValueChanged> propertyValueChangedItems = this.ReflectedObjects.OfType<INotifyPropertyValueChanged>();
            PropertyValueChangedData eventArgs = null;
            foreach (
                INotifyPropertyValueChangedContext context in
                    propertyValueChangedItems.Select(a => a.Context).Distinct().Where(context => context != null))
            {
                if (eventArgs == null)
                {
                    eventArgs = new PropertyValueChangedData(this.Name);
                }

                context.PropertyValueChanging(eventArgs);
            }
        }

        /// <summary>
        /// Same distinct-context rule as SendPropertyValueChanging, but signals the end of the
        /// change.
        /// </summary>
        private void SendPropertyValueChangedToReflectedObject()
        {
            IEnumerable<INotifyPropertyValueChanged> propertyValueChangedItems = this.ReflectedObjects.OfType<INotifyPropertyValueChanged>();
            PropertyValueChangedData eventArgs = null;
            foreach (
                INotifyPropertyValueChangedContext context in
                    propertyValueChangedItems.Select(a => a.Context).Distinct().Where(context => context != null))
            {
                if (eventArgs == null)
                {
                    eventArgs = new PropertyValueChangedData(this.Name);
                }

                context.PropertyValueChanged(eventArgs);
            }
        }

        /// <summary>
        /// Stops without a Core or when writes are blocked. Setter validators then run on the whole
        /// array; a failure shows the message, raises SetValueFailedByValidator and blocks writes
        /// meanwhile. Otherwise it announces the change, records undo, and within a Core change
        /// block writes each object and notifies per object. A struct parent is updated at the end.
        /// </summary>
        protected void SetPropertyValues(Object[] value)
        {
            var core = this.Core;
            if (core == null)
            {
                return;
            }

            if (this.PreventSetValue)
            {
                return;
            }

            // The validators get the whole array as their value argument, not the single value
            // meant for each object.
            if (!this.IsSetterValid(value, out var errorString))
            {
                this.preventSetValue = true;
                MessageBox.Show(errorString);

                this.OnSetValueFailedByValidator();
                this.preventSetValue = false;
                return;
            }

            this.SendPropertyValueChanging();

            IUndoStack undoStack = core.UndoStack;
            if (undoStack != null)
            {
                undoStack.StartRecording(Properties.Resources.UNDOSTACK);
            }

            // Kept set for the whole write, including the write-back to a struct parent, and
            // cleared right after the change block closes.
            core.SuppressExpandParent = true;
            this.BeginPropertyValueChanges();

            for (int i = 0; i < this.ReflectedObjects.Length; i++)
            {
                Object valueToSet = value;
                if (value != null)
                {
                    // Example with three objects: [a, b, c] gives a, b, c; [a] or [a, b] gives a
                    // to all three.
                    if (value.Length == this.ReflectedObjects.Length)
                    {
                        valueToSet = value[i];
                    }
                    else
                    {
                        if (value.Length > 0)
                        {
                            valueToSet = value[0];
                        }
                    }
                }

                this.PropertyDescriptors[i].SetValue(this.ReflectedObjects[i], valueToSet);
                this.UpdateDataErrorInfo();
                core.OnPropertyValueChanged(this.ReflectedObjects[i], this.Name);
                // Runs once per object, so PropertyValueChanged, synchronization and dependents
                // fire once for each written object.
                this.OnPropertyValueChanged();
            }

            // Set after all writes so the next read goes back to the objects instead of LastValue.
            this.IsValueOutdated = true;

            PropertyContainer container = this.Parent;
            // This container's objects are boxed struct copies loaded from Parent.Values. They are
            // written back to the parent's owners, one per object, and the parent is then
            // notified. Example: setting X on a Point parent writes the changed Points back into
            // the objects that own them.
            if (container != null && this.IsParentValueType)
            {
                container.SetPropertyValues(this.ReflectedObjects);
                container.NotifyPropertyValueChanged(this, EventArgs.Empty);
            }

            this.EndPropertyValueChanges();
            core.SuppressExpandParent = false;

            if (undoStack != null)
            {
                undoStack.StopRecording();
            }

            this.SendPropertyValueChangedToReflectedObject();
        }

        /// <summary>
        /// Merges the descriptor's attributes into Attributes, with overrideExist deciding which
        /// side wins for types present in both, then applies each attribute through the first
        /// branch whose type matches. Most branches only fill unset settings when overrideExist is
        /// false; bindings, synchronization keys, validators, range check, format, converter and
        /// similar branches always apply.
        /// </summary>
        private void InitializeAttributesInternal(MemberDescriptor descriptor, Boolean overrideExist)
        {
            // Base attributes are overwritten by derived class attributes, if the same attribute exists.
            this.Attributes = this.Attributes != null ? MergeCollection(this.Attributes, descriptor.Attributes, overrideExist) : descriptor.Attributes;

            foreach (Attribute attrib in this.Attributes)
            {
                var imageAttrib = attrib as ImageAttribute;
                if (imageAttrib != null)
                {
                    this.ImageAttribute = imageAttrib;
                }
                else if (attrib is CellHeightAttribute cellHeightAttrib)
                {
                    this.PreferredHeight = cellHeightAttrib.Height;
                }
                else if (attrib is PropertyDisplayNameVisibleAttribute propertyDisplayNameVisibleAttribute)
                {
                    this.IsDisplayNameVisible = propertyDisplayNameVisibleAttribute.Visible;
                }
                else if (attrib is EditorAttribute editorAttrib)
                {
                    // The editor type is resolved through Core by name, and one instance is
                    // created here just to read its edit style and paint support.
                    if (overrideExist || (!overrideExist && this.UITypeEditorType == null))
                    {
                        this.UITypeEditorType = this.Core.GetType(editorAttrib.EditorTypeName);
                        UITypeEditor uiEditor = this.UITypeEditor;
                        if (uiEditor != null)
                        {
                            this.uitypeEditorEditStyle = uiEditor.GetEditStyle();
                            this.UITypeEditorPaintSupported = uiEditor.GetPaintValueSupported();
                        }
                    }
                }
                else if (attrib is CategoryAttribute categoryAttrib)
                {
                    if (overrideExist || (!overrideExist && this.Category == null))
                    {
                        this.Category = categoryAttrib.Category;
                    }
                }
                else if (attrib is DisplayNameAttribute displayNameAttrib)
                {
                    if (overrideExist || (!overrideExist && this.displayName == null))
                    {
                        this.displayName = displayNameAttrib.DisplayName;
                    }
                }
                else if (attrib is DescriptionAttribute descriptionAttrib)
                {
                    if (overrideExist || (!overrideExist && this.Description == null))
                    {
                        this.Description = descriptionAttrib.Description;
                    }
                }
                else if (attrib is DependencyBindingAttribute dependencyAttrib)
                {
                    // Registered with Core's collector under MasterGuid, so master updates can
                    // reach this container.
                    if (this.DependencyBindings == null)
                    {
                        this.DependencyBindings = new List<DependencyBindingElement>();
                    }
                    this.DependencyBindings.Add(dependencyAttrib.DependencyBinding);

                    if (this.Core != null && this.Core.DependencyBindingCollector != null)
                    {
                        this.Core.DependencyBindingCollector.RegisterProperty(dependencyAttrib.MasterGuid, this);
                    }
                }
                else if (attrib is DependencyInvokeBindingAttribute dependencyInvokeAttrib)
                {
                    // Not registered with the collector; RegisterDependencyInvokeBindings later
                    // resolves it by PropertyName.
                    if (this.DependencyBindings == null)
                    {
                        this.DependencyBindings = new List<DependencyBindingElement>();
                    }
                    this.DependencyBindings.Add(dependencyInvokeAttrib.DependencyBinding);
                }
                else if (attrib is DependencyMasterAttribute dependencyMasterAttrib)
                {
                    if (overrideExist || (!overrideExist && this.DependencyMasterID == Guid.Empty))
                    {
                        this.DependencyMasterID = dependencyMasterAttrib.Guid;
                        this.IsLocalDependencyMaster = dependencyMasterAttrib.IsLocal;

                        // Joins Core's shared master list, from which Dispose removes it again
                        // when the master ID is not empty.
                        this.DependencyMasterProperties.Add(this);
                    }
                }
                else if (attrib is OwnerDrawCellAttribute ownerDrawAttrib)
                {
                    if (overrideExist || (!overrideExist && this.OwnerDrawCellType == null))
                    {
                        this.OwnerDrawCellType = ownerDrawAttrib.CellType;
                    }
                }
                else if (attrib is EditControlCellAttribute editControlCellAttrib)
                {
                    if (overrideExist || (!overrideExist && this.CustomControlType == null))
                    {
                        this.CustomControlType = editControlCellAttrib.EditCellType;
                    }
                }
                else if (attrib is BrowsableAttribute browsableAttrib)
                {
                    if (overrideExist || (!overrideExist && !this.isBrowsable.HasValue))
                    {
                        this.isBrowsable = browsableAttrib.Browsable;
                    }
                }
                else if (attrib is SortOrder sortAttrib)
                {
                    if (overrideExist || (!overrideExist && this.SortOrderId == null))
                    {
                        this.SortOrderId = sortAttrib.Order;
                    }
                }
                else if (attrib is torneTec.Visualization.HelpIDAttribute helpAttrib)
                {
                    // Without overriding, the help data is filled only while neither a numeric id
                    // nor a Guid is set.
                    if (overrideExist || (!overrideExist && this.HelpId == 0 && this.HelpGuid == null))
                    {
                        this.HelpId = helpAttrib.HelpID;
                        this.HelpGuid = helpAttrib.HelpGuid;
                    }
                }
                else if (attrib is ExtendedPropertyGridAttribute extendedPropertyGridAttribute)
                {
                    if (overrideExist || (!overrideExist && !this.UseExtendedPropertyGrid))
                    {
                        this.UseExtendedPropertyGrid = true;
                        // Forces a drop-down editor without painting. UITypeEditor then returns
                        // the extended editor for this container.
                        this.uitypeEditorEditStyle = UITypeEditorEditStyle.DropDown;
                        this.UITypeEditorPaintSupported = false;
                        this.ExtendedPropertyGridAttribute = extendedPropertyGridAttribute;
                    }
                }
                else if (attrib is SpinButtonIncrementAttribute spinButtonIncrementAttribute)
                {
                    if (overrideExist || (!overrideExist && this.IncrementInfo == null))
                    {
                        this.IncrementInfo = new IncrementInfo(spinButtonIncrementAttribute);

                        // A bound taken from another property can only be resolved once all
                        // identifiers are collected, so the resolution waits for the collector's
                        // EndCollecting event.
                        if (spinButtonIncrementAttribute.LowerBounds.Type == IncrementProviderType.Property ||
                            spinButtonIncrementAttribute.UpperBounds.Type == IncrementProviderType.Property ||
                            spinButtonIncrementAttribute.Min.Type == IncrementProviderType.Property ||
                            spinButtonIncrementAttribute.Max.Type == IncrementProviderType.Property)
                        {
                            this.Core.PropertyIdentifierCollector.EndCollecting += this.PropertyIdentifierCollectorEndCollecting;
                        }
                    }
                }
                else if (attrib is PropertyIdentifierAttribute propertyIdentifierAttribute)
                {
                    if (overrideExist || (!overrideExist && this.PropertyIdentifier == Guid.Empty))
                    {
                        this.PropertyIdentifier = propertyIdentifierAttribute.Guid;
                        // Registered so that spin-button bounds on other containers can find this
                        // one by its Guid.
                        this.Core.PropertyIdentifierCollector.AddProperty(this);
                    }
                }
                else if (attrib is UnitAttribute unitAttribute)
                {
                    if (overrideExist || (!overrideExist && this.UnitString == null))
                    {
                        this.UnitString = unitAttribute.UnitString;
                    }
                }
                else if (attrib is PropertySynchronizationAttribute propertySynchronizationAttribute)
                {
                    // Add is called for every occurrence, while the local key list keeps each key
                    // only once.
                    this.PropertySynchronizationManager.Add(propertySynchronizationAttribute.SynchronizationKey, this);

                    if (!this.propertySynchronizationKeys.Contains(propertySynchronizationAttribute.SynchronizationKey))
                    {
                        this.propertySynchronizationKeys.Add(propertySynchronizationAttribute.SynchronizationKey);
                    }
                }
                else if (attrib is ValidatorGetAttribute validatorGetAttribute)
                {
                    // Looks up a public method of that name on each object's runtime type. Objects
                    // of the same type add the same MethodInfo again, and objects without the
                    // method add nothing.
                    foreach (var valMethod in
                        this.ReflectedObjects.Select(
                            obj => obj.GetType().GetMethod(validatorGetAttribute.MethodName)))
                    {
                        if (valMethod != null)
                        {
                            if (this.ValidatorGetMethods == null)
                            {
                                this.ValidatorGetMethods = new List<MethodInfo>();
                            }

                            this.ValidatorGetMethods.Add(valMethod);
                        }
                    }
                }
                else if (attrib is ValidatorSetAttribute validatorSetAttribute)
                {
                    // Collected the same way as the getter validators; IsSetterValid binds each
                    // method to each object.
                    foreach (var valMethod in
                        this.ReflectedObjects.Select(
                            obj => obj.GetType().GetMethod(validatorSetAttribute.MethodName)))
                    {
                        if (valMethod != null)
                        {
                            if (this.ValidatorSetMethods == null)
                            {
                                this.ValidatorSetMethods = new List<MethodInfo>();
                            }

                            this.ValidatorSetMethods.Add(valMethod);
                        }
                    }
                }
                else if (attrib is RangeCheckAttribute rangeAttribute)
                {
                    this.RangeCheck = rangeAttribute;
                }
                else if (attrib is StringFormatAttribute formatAttribute)
                {
                    this.StringFormat = formatAttribute.Format;
                }
                else if (attrib is System.ComponentModel.TypeConverterAttribute typeConverterAttribute)
                {
                    // Resolved through Core by name. Only types with a parameterless constructor
                    // are created, and the instance must be a TypeConverter or the field becomes
                    // null.
                    Type type = this.Core.GetType(typeConverterAttribute.ConverterTypeName);

                    if (type != null && type.GetConstructor(new Type[] { }) != null)
                    {
                        this.TypeConverterFromAttribute = Activator.CreateInstance(type) as TypeConverter;
                    }
                }
                else if (attrib is MacrosAttribute macrosAttribute)
                {
                    this.MacrosAttribute = macrosAttribute;
                }
                else if (attrib is ConversionModeAttribute conversionModeAttribute)
                {
                    // conversion availability have to be defined before value initialization
                    this.ConversionModeAttribute = conversionModeAttribute;
                }
                else if (attrib is ExpandableStyleAttribute expandableStyle)
                {
                    this.ExpandableStyleAttribute = expandableStyle;
                }
                else if (attrib is ExpandedAttribute expandedStyle)
                {
                    this.ExpandedAttribute = expandedStyle;
                }
                else if (attrib is DeactivatedAttribute)
                {
                    // A permanent flag; IsDeactivated and IsReadOnly report true from here on,
                    // whatever the bindings say.
                    this.isDeactivated = true;
                }
                else if (attrib is ToolTipAttribute tooltipAttrib)
                {
                    this.ToolTipAttribute = tooltipAttrib;
                }
                else if (attrib is DragDropTargetAttribute dragDropAttribute)
                {
                    this.DragDropTargetAttribute = dragDropAttribute;
                }
                else if (attrib is CustomDragDropTargetAttribute customTargetAttrib)
                {
                    this.CustomDragDropTargetAttribute = customTargetAttrib;
                    if (customTargetAttrib.DropTarget != null)
                    {
                        // The custom drop target is created with this container as its only
                        // constructor argument.
                        this.CustomDropTarget = Activator.CreateInstance(customTargetAttrib.DropTarget, new object[] { this }) as IDropTarget;
                    }
                }

                else if (attrib is TextFieldReadOnlyAttribute textFieldReadOnlyAttribute)
                {
                    this.TextFieldReadOnlyAttribute = textFieldReadOnlyAttribute;
                }

                else if ((attrib is ThrottledValueChangeEventsAttribute) || (this.Parent?.IsThrottledProperty ?? false))
                {
                    // If the parent is throttled the child should also be throttled to not destroy the expandable property grid
                    this.IsThrottledProperty = true;
                }
                else
                {
                    // While the parent is throttled, every attribute not matched earlier goes to
                    // the throttle branch, so this hook only sees unmatched attributes when the
                    // parent is not throttled.
                    this.InitializeAttribute(attrib, overrideExist);
                }

            }
        }

        /// <summary>
        /// Needs parallel object and descriptor arrays. For each pair it creates every
        /// UIAppearanceAttribute's type, initializes it with the object and descriptor, and files
        /// it under the value and/or description targets by flag. A null object or descriptor ends
        /// the method without assigning anything.
        /// </summary>
        internal void InitializeUIAppearance()
        {
            var reflectedObjects = this.ReflectedObjects;
            var propertyDescriptors = this.PropertyDescriptors;
            if (reflectedObjects == null || propertyDescriptors == null || reflectedObjects.Length != propertyDescriptors.Length)
            {
                return;
            }
            var uiAppearanceValueItems = new List<UIAppearance>();
            var uiAppearanceDescriptionItems = new List<UIAppearance>();

            foreach (var objectAndPropertyDescriptor in reflectedObjects.Select((r, i) => new { ReflectedObject = r, PropertyDescriptor = this.PropertyDescriptors[i] }))
            {
                var propertyDescriptor = objectAndPropertyDescriptor.PropertyDescriptor;
                var reflectedObject = objectAndPropertyDescriptor.ReflectedObject;
                if (propertyDescriptor == null || reflectedObject == null)
                {
                    return;
                }

                foreach (var attrib in propertyDescriptor.Attributes.OfType<UIAppearanceAttribute>())
                {
                    UIAppearance uiAppearance = null;
                    // A new appearance instance is made for every object and attribute pair, so a
                    // selection of three objects with one attribute yields three value
                    // appearances.
                    uiAppearance = Activator.CreateInstance(attrib.AppearanceType) as UIAppearance;

                    var context = new UIAppearanceContext() { Component = objectAndPropertyDescriptor.ReflectedObject, PropertyDescriptor = objectAndPropertyDescriptor.PropertyDescriptor };
                    uiAppearance.Initialize(context);

                    if (uiAppearance != null)
                    {
                        if (attrib.Target.HasFlag(UIAppearanceTarget.Value))
                        {
                            uiAppearanceValueItems.Add(uiAppearance);
                        }

                        if (attrib.Target.HasFlag(UIAppearanceTarget.Description))
                        {
                            uiAppearanceDescriptionItems.Add(uiAppearance);
                        }
                    }
                }
            }

            // Assigned only when something was found, so an empty result keeps the earlier
            // appearances.
            if (uiAppearanceValueItems.Count > 0)
            {
                this.UIAppearancesPropertyValue = new UIAppearanceInternal(uiAppearanceValueItems);
            }

            if (uiAppearanceDescriptionItems.Count > 0)
            {
                this.UIAppearancesPropertyDescription = new UIAppearanceInternal(uiAppearanceDescriptionItems);
            }
        }

        /// <summary>
        /// Binds every collected method to every reflected object as a CheckGetHandler. The first
        /// false result makes the getter invalid and ends both loops. No collected methods means
        /// valid.
        /// </summary>
        private Boolean IsGetterValid()
        {
            Boolean result = true;

            if (this.ValidatorGetMethods != null)
            {
                foreach (MethodInfo valMethod in this.ValidatorGetMethods)
                {
                    foreach (object obj in this.ReflectedObjects)
                    {
                        var checkDelegate = Delegate.CreateDelegate(typeof(CheckGetHandler), obj, valMethod) as CheckGetHandler;

                        if (checkDelegate != null && !checkDelegate())
                        {
                            result = false;
                            break;
                        }
                    }

                    if (!result)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same pattern for setters with CheckSetHandler. A failing check leaves its message in
        /// errorString. SetPropertyValues reads the message only when the result is false.
        /// </summary>
        private Boolean IsSetterValid(Object value, out String errorString)
        {
            Boolean result = true;
            errorString = string.Empty;

            if (this.ValidatorSetMethods != null)
            {
                foreach (MethodInfo valMethod in this.ValidatorSetMethods)
                {
                    foreach (object obj in this.ReflectedObjects)
                    {
                        var checkDelegate = Delegate.CreateDelegate(typeof(CheckSetHandler), obj, valMethod) as CheckSetHandler;

                        if (checkDelegate != null && !checkDelegate(value, out errorString))
                        {
                            result = false;
                            break;
                        }
                    }

                    if (!result)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnInternalValueChanged(object sender, ValueChangeEventArgs e)
        {
            // Raised directly by this container; the EditorBrowsable mark hides it from editor
            // listings only.
            if (this.InternalPropertyValueChanged != null)
            {
                this.InternalPropertyValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Reloads this child's objects with fresh per-object values from the struct parent, then
        /// runs the normal notification so the cache and listeners are updated.
        /// </summary>
        private void ParentContainer_InternalValueChanged(object sender, ValueChangeEventArgs eventArgs)
        {
            if (this.Parent != null && this.Context != null)
            {
                this.Context.ReflectedObjects = this.Parent.Values;
                this.NotifyPropertyValueChanged(sender, eventArgs);
            }
        }

        /// <summary>
        /// Detaches itself first so it runs once. It then resolves each bound that comes from
        /// another property through Core's identifier collector: with IsLocal it searches using
        /// this container's reflected objects, otherwise it searches globally.
        /// </summary>
        private void PropertyIdentifierCollectorEndCollecting(object sender, EventArgs e)
        {
            this.Core.PropertyIdentifierCollector.EndCollecting -= this.PropertyIdentifierCollectorEndCollecting;

            if (this.IncrementInfo != null && this.IncrementInfo.RequierePropertyToInvoke)
            {
                if (this.IncrementInfo.SpinButtonIncrementAttribute.Min.Type == IncrementProviderType.Property)
                {
                    if (this.IncrementInfo.SpinButtonIncrementAttribute.IsLocal)
                    {
                        this.IncrementInfo.MinProperty = this.Core.PropertyIdentifierCollector.GetLocalProperty(this.IncrementInfo.SpinButtonIncrementAttribute.Min.Guid, this.ReflectedObjects);
                    }
                    else
                    {
                        this.IncrementInfo.MinProperty = this.Core.PropertyIdentifierCollector.GetProperty(this.IncrementInfo.SpinButtonIncrementAttribute.Min.Guid);
                    }
                }

                if (this.IncrementInfo.SpinButtonIncrementAttribute.Max.Type == IncrementProviderType.Property)
                {
                    if (this.IncrementInfo.SpinButtonIncrementAttribute.IsLocal)
                    {
                        this.IncrementInfo.MaxProperty = this.Core.PropertyIdentifierCollector.GetLocalProperty(this.IncrementInfo.SpinButtonIncrementAttribute.Max.Guid, this.ReflectedObjects);
                    }
                    else
                    {
                        this.IncrementInfo.MaxProperty = this.Core.PropertyIdentifierCollector.GetProperty(this.IncrementInfo.SpinButtonIncrementAttribute.Max.Guid);
                    }
                }

                if (this.IncrementInfo.SpinButtonIncrementAttribute.LowerBounds.Type == IncrementProviderType.Property)
                {
                    if (this.IncrementInfo.SpinButtonIncrementAttribute.IsLocal)
                    {
                        this.IncrementInfo.LowerBoundsProperty = this.Core.PropertyIdentifierCollector.GetLocalProperty(this.IncrementInfo.SpinButtonIncrementAttribute.LowerBounds.Guid, this.ReflectedObjects);
                    }
                    else
                    {
                        this.IncrementInfo.LowerBoundsProperty = this.Core.PropertyIdentifierCollector.GetProperty(this.IncrementInfo.SpinButtonIncrementAttribute.LowerBounds.Guid);
                    }
                }

                if (this.IncrementInfo.SpinButtonIncrementAttribute.UpperBounds.Type == IncrementProviderType.Property)
                {
                    if (this.IncrementInfo.SpinButtonIncrementAttribute.IsLocal)
                    {
                        this.IncrementInfo.UpperBoundsProperty = this.Core.PropertyIdentifierCollector.GetLocalProperty(this.IncrementInfo.SpinButtonIncrementAttribute.UpperBounds.Guid, this.ReflectedObjects);
                    }
                    else
                    {
                        this.IncrementInfo.UpperBoundsProperty = this.Core.PropertyIdentifierCollector.GetProperty(this.IncrementInfo.SpinButtonIncrementAttribute.UpperBounds.Guid);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once. Without a converter from an attribute nothing is set. With non-exclusive
        /// standard values the list becomes null. Otherwise the first object's values are taken and
        /// each later object's values are intersected with them. Example: {A, B, C} and {B, C, D}
        /// give [B, C].
        /// </summary>
        private void UpdateStandardValues()
        {
            if (!this.standardValuesInitialized)
            {
                this.standardValuesInitialized = true;

                if (this.TypeConverterFromAttribute != null)
                {
                    for (int i = 0; i < this.ReflectedObjects.Length; i++)
                    {
                        object obj = this.ReflectedObjects[i];
                        var context = new TypeDescriptorContext(this.Core, this.PropertyDescriptors[i], obj);

                        // The exclusive flag is the same for every index, so either the first pass
                        // returns null or none does.
                        if (this.StandardValuesExlusive)
                        {

                            var values = this.TypeConverterFromAttribute.GetStandardValues(context);
                            if (values != null)
                            {
                                if (i == 0)
                                {
                                    this.standardValues = values;
                                }
                                else
                                {
                                    // Reading StandardValues here does not rebuild, because the
                                    // initialized flag is already set; it returns the list built
                                    // so far.
                                    this.standardValues = new List<object>(values.Cast<object>().Intersect(this.StandardValues.Cast<object>()));
                                }
                            }
                        }
                        else
                        {
                            this.standardValues = null;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the help Guid when set, otherwise a non-zero numeric id, otherwise the parent's
        /// result, ending at (0, empty). Example: a child with no help data under a parent with id
        /// 42 gives (42, empty).
        /// </summary>
        internal (Int32, String) GetHelpIds()
        {
            var result = (0, string.Empty);
            if (!string.IsNullOrEmpty(this.HelpGuid))
            {
                result.Item2 = this.HelpGuid;
                return result;
            }

            if (this.HelpId != 0)
            {
                result.Item1 = this.HelpId;
                return result;
            }

            if (this.Parent != null)
            {
                return this.Parent.GetHelpIds();
            }

            return result;
        }
        #endregion Methods

        /// <summary>
        /// Dependency read-only state is the full IsDeactivated check, so own attributes, the
        /// parent and Core also count.
        /// </summary>
        bool IPropertyHolder.IsReadOnlyByDependencies => this.IsDeactivated;

        bool IPropertyHolder.IsReadOnlyByParent => this.IsParentValueTypeReadyOnly;

        /// <summary>
        /// Zero when there is no context or no objects.
        /// </summary>
        int IPropertyHolder.ObjectCount => this.ReflectedObjects?.Length ?? 0;
    }
}
