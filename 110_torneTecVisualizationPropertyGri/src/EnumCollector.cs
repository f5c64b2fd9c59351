/*
 * Builds a map from display strings to the values of a property's type and converts between
 * displayed text and values in both directions. Each type's map is built once by reflecting over
 * its public fields. A field's text starts as its name, is replaced by the property's type
 * converter's text when that converter can produce strings, and is overridden by a
 * LocalizableEnumDescription display name. Later instances for the same type reuse the cached map.
 * DisplayStrings narrows the list to the property's standard values when there are any.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using torneTec.Common.PropertyGrid;

namespace torneTec.Visualization.PropertyGrid
{
    internal sealed class EnumCollector
    {
        #region Fields

        /// <summary>
        /// Shared by all instances and keyed by property type; a map is registered here before it
        /// is filled.
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, object>> EnumInfos =
            new Dictionary<Type, Dictionary<string, object>>();

        private readonly PropertyContainer property;
        private Dictionary<string, object> displayStrings;

        #endregion

        #region Constructors

        public EnumCollector(PropertyContainer property)
        {
            this.property = property;
            Initialize();
        }

        #endregion

        #region Properties

        internal string[] DisplayStrings
        {
            get
            {
                if (this.property != null && this.property.StandardValues != null)
                {
                    var valuesToConvert = this.property.StandardValues.Cast<object>();
                    var intersectingValues = this.displayStrings.Values.Intersect(valuesToConvert);

                    // Intersect yields elements from the first sequence, so each value is the
                    // boxed instance stored in the map, and the reference comparison in First
                    // finds its key; the order follows the map.
                    return intersectingValues.Select(value => this.displayStrings.First(kv => kv.Value == value).Key)
                        .ToArray();
                }

                return this.displayStrings.Keys.ToArray();
            }
        }

        #endregion

        #region Methods

        internal string GetDisplayStringByValue(object value)
        {
            string result = null;
            foreach (KeyValuePair<string, object> vp in this.displayStrings)
            {
                if (vp.Value != null && value != null)
                {
                    // Matches by Equals or by equal ToString text, so the string "Red" finds an
                    // enum value whose text is "Red"; null never matches, and no match returns
                    // null.
                    if (vp.Value.Equals(value) || value.ToString() == vp.Value.ToString())
                    {
                        result = vp.Key;
                        break;
                    }
                }
            }

            return result;
        }

        internal object GetValueByDisplayString(string displayString)
        {
            if (this.property != null)
            {
                var standardValues = this.property.StandardValues;
                // When the standard values contain the text itself as a string, that text is
                // returned as the value without consulting the map.
                if (standardValues != null && standardValues.Count > 0 &&
                    standardValues.OfType<string>().Contains(displayString))
                {
                    return displayString;
                }
            }

            // An unknown display string leaves result at its default, so null is returned.
            this.displayStrings.TryGetValue(displayString, out var result);
            return result;
        }

        private void Initialize()
        {
            if (!EnumInfos.ContainsKey(this.property.PropertyType))
            {
                this.displayStrings = new Dictionary<string, object>();
                EnumInfos.Add(this.property.PropertyType, this.displayStrings);
                var fi = this.property.PropertyType.GetFields();
                var converter = this.property.TypeConverter;
                // A converter that cannot produce strings is dropped, so field names are used
                // instead.
                if (converter == null || !converter.CanConvertTo(typeof(string)))
                {
                    converter = null;
                }

                foreach (var fieldInfo in fi)
                {
                    var displayName = fieldInfo.Name;
                    var customAttributes = fieldInfo.GetCustomAttributes(true);
                    // Enum types expose a special-name instance field for the underlying value;
                    // GetValue(null) is only called on the other fields.
                    if (converter != null && !fieldInfo.IsSpecialName)
                    {
                        displayName = converter.ConvertTo(fieldInfo.GetValue(null), typeof(string)) as string;
                    }

                    // The first such attribute with a non-null DisplayName wins over both the
                    // field name and the converter's text.
                    foreach (var localizableEnumDescription in customAttributes.OfType<LocalizableEnumDescription>()
                                 .Where(ed => ed.DisplayName != null))
                    {
                        displayName = localizableEnumDescription.DisplayName;
                        break;
                    }

                    if (!fieldInfo.IsSpecialName)
                    {
                        // Two fields giving the same display name make Add throw, after the map
                        // has already been cached for the type.
                        this.displayStrings.Add(displayName, fieldInfo.GetValue(null));
                    }
                }
            }
            else
            {
                this.displayStrings = EnumInfos[this.property.PropertyType];
            }
        }
        #endregion
    }
}
