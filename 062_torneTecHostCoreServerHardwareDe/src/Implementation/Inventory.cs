/*
 * Wraps one named JSON inventory node: the pair's key is the top-level node name and its value is
 * the JSON tree beneath it. The wrapper exports that tree as XML, reads typed leaf values by a
 * slash-separated path, and compares two inventories by key plus serialized JSON. InventoryControl
 * stores the XML and strips the address prefix from write addresses.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.Extensions.Logging;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation
{
    internal sealed class Inventory : Interfaces.IInventory
    {
        internal KeyValuePair<string, JsonElement> InventoryNodes { get; }

        internal string XmlAddressPrefix { get; }

        internal Inventory(KeyValuePair<string, JsonElement> inventory)
        {
            this.InventoryNodes = inventory;
            // For a key "Board" the prefix becomes "ROOT[1]/Board/", which is the form an
            // XML-style address takes before the node name.
            this.XmlAddressPrefix = $"ROOT[1]/{inventory.Key}/";
        }

        /// <summary>
        /// Export the inventory as XML.
        /// </summary>
        /// <returns>A XML representation of the inventory.</returns>
        public string GetAsXml()
        {
            return Helpers.JsonInventoryToXmlInventoryConverter.Convert(this.InventoryNodes);
        }

        /// <summary>
        /// Walks the JSON tree one path segment at a time and then reads that node's "value" child.
        /// For "a/b", property "a" is taken, then "b" inside it, then "b.value".
        /// </summary>
        public T GetPropertyValue<T>(string url)
        {
            var parts = url.Split('/');
            var inventoryNodes = this.InventoryNodes.Value;
            foreach (var part in parts)
            {
                if (!inventoryNodes.TryGetProperty(part, out var jsonElement))
                {
                    // A missing segment fails at once and names both the segment and the full
                    // path. A missing "value" child makes GetProperty throw instead.
                    throw new KeyNotFoundException($"{part} does not exist at {url}");
                }
                inventoryNodes = jsonElement;
            }

            var value = inventoryNodes.GetProperty("value");

            object? retVal;
            // Only string, uint, bool and double are mapped. The JsonElement getter throws if the
            // JSON kind does not fit, for example GetUInt32 on a string.
            if (typeof(T) == typeof(string))
            {
                retVal = value.GetString();
            }
            else if (typeof(T) == typeof(uint))
            {
                retVal = value.GetUInt32();
            }
            else if (typeof(T) == typeof(bool))
            {
                retVal = value.GetBoolean();
            }
            else if (typeof(T) == typeof(double))
            {
                retVal = value.GetDouble();
            }
            else
            {
                throw new NotSupportedException($"{typeof(T)} is not supported");
            }

            // A JSON null read as string yields null here, so default(T) is returned rather than a
            // cast of null.
            return retVal != null ? (T)retVal : default;
        }

        /// <summary>
        /// Compare of the current Inventory object is equal to another object (here to determine whether a inventory event is relevant).
        /// </summary>
        /// <param name="obj">Another object to compare to.</param>
        /// <returns>true if XML representation of both object is equal; otherwise, false.</returns>
        public override bool Equals(object? obj)
        {
            if (obj is not Inventory other)
            {
                return false;
            }

            if (other.InventoryNodes.Key != this.InventoryNodes.Key)
            {
                return false;
            }

            // Equality is decided on the serialized JSON text, so the same data in a different
            // property order counts as different.
            var serializedObj = JsonSerializer.Serialize(this.InventoryNodes.Value);
            var serializedOther = JsonSerializer.Serialize(other.InventoryNodes.Value);

            // The length check rejects most unequal inventories before the ordinal character loop
            // runs.
            if (serializedObj.Length != serializedOther.Length)
            {
                return false;
            }

            var left = serializedOther.AsSpan();
            var right = serializedObj.AsSpan();
            for (var i = 0; i < left.Length; ++i)
            {
                if (left[i] != right[i])
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            // The hash is built from the same key and serialized text that Equals compares, so
            // equal inventories hash alike.
            return this.InventoryNodes.Key.GetHashCode() ^ JsonSerializer.Serialize(this.InventoryNodes.Value).GetHashCode();
        }
    }
}
