/*
 * Builds a text key for an object by resolving several property paths on it and joining the
 * results. Each value is a path of property names separated by slashes or backslashes. The path is
 * followed from the object through nested objects, and the result's text is appended, followed by
 * the delimiter. Any blank path, unresolvable step or blank result fails the whole key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment.Implementation
{
    internal class KeyProvider : IKeyProvider
    {
        /// <summary>
        /// Appended after every value, including the last. For example, values "A" and "B/C"
        /// resolving to "x" and "y" give "x", delimiter, "y", delimiter.
        /// </summary>
        private static readonly string delimiter = "<<{)>\\$%&§";

        public bool CreateDirectKey(IAutosarObject obj, IEnumerable<string> values, out string key)
        {
            var mergedValues = new StringBuilder();
            var success = true;
            foreach (var value in values)
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    success = false;
                    break;
                }
                var nodes = value.Split(@"\/".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (nodes.Length == 0)
                {
                    success = false;
                    break;
                }

                object propertyValue = obj;
                // GetPropertyValue can clear success through its ref argument, which stops the
                // walk at that step.
                for (int i = 0; i < nodes.Length && success; i++)
                {
                    // Every intermediate value must itself be an object that has properties. A
                    // plain value reached before the last node fails the key.
                    if (propertyValue is IAutosarObject objPart)
                    {
                        propertyValue = objPart.GetPropertyValue(nodes[i], ref success);
                    }
                    else
                    {
                        success = false;
                    }
                }

                if (!success || propertyValue == null || string.IsNullOrWhiteSpace(propertyValue.ToString()))
                {
                    success = false;
                    break;
                }

                mergedValues.Append(propertyValue);
                mergedValues.Append(delimiter);
            }

            if (success)
            {
                key = mergedValues.ToString();
                // When values is empty, success stays true but the key is empty. The key is then
                // left as an empty string, and false is returned.
                return key.Length > 0;
            }

            key = null;
            return false;
        }
    }
}
