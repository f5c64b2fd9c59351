using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using torneTec.HostCoreServer.HardwareDeviceAccess;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation
{
    /// <summary>
    /// Implements an hardware interface module (HIM) filter.
    /// </summary>
    public class HimFilter : IHimFilter
    {
        /// <summary>
        /// Linked list of filter parameter objects that represent the filter criteria.
        /// </summary>
        private List<IHimFilterParameter> filterList = new List<IHimFilterParameter>();

        /// <inheritdoc />
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Determines whether the specified object is equal to the current
        /// object.
        /// </summary>
        /// <param name="other">The object to compare with the current object.</param>
        /// <returns>
        /// true if the specified object is equal to the current object;
        /// otherwise, false.
        /// </returns>
        public bool Equals(IHimFilter other)
        {
            if (other == null)
            {
                return false;
            }

            // Copies are taken so that the sort below does not reorder either filter's own
            // parameter list.
            var thisFilterCriteriaList = new List<IHimFilterParameter>(this);
            var otherFilterCriteriaList = new List<IHimFilterParameter>(other);

            // When the counts differ, the filters count as equal if every parameter of the smaller
            // one is found in the larger, so equality is containment rather than strict equality.
            if (thisFilterCriteriaList.Count < otherFilterCriteriaList.Count)
            {
                return thisFilterCriteriaList.All(otherFilterCriteriaList.Contains);
            }
            else if (thisFilterCriteriaList.Count > otherFilterCriteriaList.Count)
            {
                return otherFilterCriteriaList.All(thisFilterCriteriaList.Contains);
            }

            // Sorting relies on the parameters being comparable; with equal counts, pairwise
            // comparison after sorting makes the result independent of insertion order.
            thisFilterCriteriaList.Sort();
            otherFilterCriteriaList.Sort();
            for (int i = 0; i < thisFilterCriteriaList.Count; i++)
            {
                var current = thisFilterCriteriaList[i];
                var next = otherFilterCriteriaList[i];
                if (!current.Equals(next))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current
        /// object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (obj is not IHimFilter filter)
            {
                return false;
            }

            return this.Equals(filter);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            // XOR keeps the hash independent of order, but filters that are equal only by
            // containment can still get different hash codes.
            return this.filterList.Aggregate(0, (current, parameter) => current ^ parameter.GetHashCode());
        }

        /// <inheritdoc/>
        public IEnumerator<IHimFilterParameter> GetEnumerator()
        {
            return this.filterList.GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An System.Collections.IEnumerator object that can be used to iterate through the collection.
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.filterList.GetEnumerator();
        }

        /// <inheritdoc />
        public void Add(IHimFilterParameter item)
        {
            // Null parameters are dropped silently, so the list never holds null and the matching
            // code can read FilterCriteria without checks.
            if (item is null)
            {
                return;
            }

            this.filterList.Add(item);
        }

        /// <inheritdoc />
        public void Clear()
        {
            this.filterList.Clear();
        }

        /// <inheritdoc />
        public bool Contains(IHimFilterParameter item)
        {
            if (item is null)
            {
                return false;
            }

            return this.filterList.Contains(item);
        }

        /// <inheritdoc />
        public void CopyTo(IHimFilterParameter[] array, int arrayIndex)
        {
            this.filterList.CopyTo(array, arrayIndex);
        }

        /// <inheritdoc />
        public bool Remove(IHimFilterParameter item)
        {
            if (item is null)
            {
                return false;
            }

            return this.filterList.Remove(item);
        }

        /// <inheritdoc />
        public int Count
        {
            get { return this.filterList.Count; }
        }

        /// <inheritdoc />
        public bool IsReadOnly
        {
            // Reports read-only even though Add, Remove and Clear change the list.
            get { return true; }
        }

        /// <inheritdoc />
        public object Clone()
        {
            var hfilter = new HimFilter
            {
                Active = this.Active,
                Inverted = this.Inverted,
                Name = this.Name
            };

            var clonedFilterList = new List<IHimFilterParameter>();
            foreach (var criteria in this.filterList)
            {
                // A parameter whose Clone does not return an IHimFilterParameter is left out of
                // the copy, so the clone can have fewer criteria than the source.
                if (criteria.Clone() is IHimFilterParameter obj)
                {
                    clonedFilterList.Add(obj);
                }
            }

            hfilter.filterList = clonedFilterList;

            return hfilter;
        }

        /// <inheritdoc />
        public bool Inverted { get; set; }

        /// <inheritdoc />
        public bool Active { get; set; }

        /// <inheritdoc />
        public bool MatchDeviceInfo(HimDeviceInfo deviceInfo)
        {
            // Each criterion present in the filter must be met; criteria the filter lacks are not
            // checked at all.
            var success = true;

            if (this.ContainsCriteria("SystemName"))
            {
                success &= this.Contains(new HimFilterParameter<string>("SystemName", deviceInfo.SystemName));
            }

            if (this.ContainsCriteria("BoardName"))
            {
                success &= this.Contains(new HimFilterParameter<string>("BoardName", deviceInfo.BoardName));
            }

            if (this.ContainsCriteria("SerialNumber"))
            {
                success &= this.Contains(new HimFilterParameter<uint>("SerialNumber", deviceInfo.SerialNumber));
            }

            if (this.ContainsCriteria("MacAddress"))
            {
                success &= this.Contains(new HimFilterParameter<string>("MacAddress", deviceInfo.MacAddress));
            }

            if (this.ContainsCriteria("DsNumber"))
            {
                success &= this.Contains(new HimFilterParameter<uint>("DsNumber", deviceInfo.DsNumber));
            }

            if (this.ContainsCriteria("InterfaceType"))
            {
                success &= this.Contains(new HimFilterParameter<uint>("InterfaceType", deviceInfo.InterfaceType));
            }

            // Alias and IP criteria are checked together: matching either one is enough.
            if (this.ContainsCriteria("AliasName") || this.ContainsCriteria("IpAddress"))
            {
                success &= this.MatchNetAddress(deviceInfo);
            }

            // Without a ProtocolType criterion, only modules reached over the web API link pass.
            if (!this.ContainsCriteria("ProtocolType"))
            {
                success &= deviceInfo.LinkInfo is WebApiLinkInfo;
            }

            return success;
        }

        /// <inheritdoc />
        public IHimFilter ToSingleCriterionFilter()
        {
            var newFilter = new HimFilter
            {
                Active = this.Active,
                Inverted = this.Inverted,
                Name = this.Name
            };

            var parameterList = new List<IHimFilterParameter>();

            // With more than three parameters the filter is cut down to ProtocolType,
            // InterfaceType and the first of IpAddress, MacAddress, SerialNumber or BoardName, in
            // that order of preference. First throws if either of the first two is missing.
            if (this.filterList.Count > 3)
            {
                var protocolType = this.filterList.First(x => x.FilterCriteria == "ProtocolType").Clone();
                var interfaceType = this.filterList.First(x => x.FilterCriteria == "InterfaceType").Clone();
                var other = this.filterList.Find(x => x.FilterCriteria == "IpAddress") ??
                             this.filterList.Find(x => x.FilterCriteria == "MacAddress") ??
                             this.filterList.Find(x => x.FilterCriteria == "SerialNumber") ??
                             this.filterList.Find(x => x.FilterCriteria == "BoardName");

                // If none of the identifying criteria is present, the returned filter has no
                // parameters.
                if (other == null)
                {
                    return newFilter;
                }

                parameterList.Add((IHimFilterParameter)protocolType);
                parameterList.Add((IHimFilterParameter)interfaceType);
                parameterList.Add((IHimFilterParameter)other.Clone());
            }
            else
            {
                this.filterList.ForEach(x => parameterList.Add((IHimFilterParameter)x.Clone()));
            }

            newFilter.filterList = parameterList;

            return newFilter;
        }

        /// <summary>
        /// Examines if the filter criteria exists in the filter.
        /// </summary>
        /// <param name="criteria">The criteria that has to be found.</param>
        /// <returns>A value indicating if the filter criteria exists in the filter.</returns>
        private bool ContainsCriteria(string criteria)
        {
            return this.filterList.Any(parameter => parameter.FilterCriteria.Equals(criteria));
        }

        /// <summary>
        /// Validates the HIM's net address.
        /// </summary>
        /// <param name="deviceInfo">The HIM to be validated.</param>
        /// <returns>Returns "true" if the HIM is part of the filter; "false" otherwise.</returns>
        private bool MatchNetAddress(HimDeviceInfo deviceInfo)
        {
            // Address criteria can only be compared against a web API link; any other link never
            // matches.
            if (deviceInfo.LinkInfo is not WebApiLinkInfo webApiLinkInfo)
            {
                return false;
            }

            foreach (IHimFilterParameter filterParameter in this.filterList)
            {
                if (HimFilter.MatchAliasName(filterParameter, webApiLinkInfo))
                {
                    return true;
                }

                if (HimFilter.MatchIpAddress(filterParameter, webApiLinkInfo))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Examines if a HIM's name matches with the filter.
        /// </summary>
        /// <param name="filterParameter">The filter parameter.</param>
        /// <param name="webApiLinkInfo">The LinkInfo of the HIM.</param>
        /// <returns>A value indicating if a HIM's name matches with the filter.</returns>
        private static bool MatchAliasName(IHimFilterParameter filterParameter, WebApiLinkInfo webApiLinkInfo)
        {
            if (!filterParameter.FilterCriteria.Equals("AliasName"))
            {
                return false;
            }

            if (filterParameter.FilterValue is not string aliasName)
            {
                return false;
            }

            try
            {
                // Only the first resolved address is compared, so a host name that resolves to
                // several addresses may fail to match. Resolution blocks the caller.
                var ipAddresses = Dns.GetHostAddresses(aliasName);
                if (ipAddresses.Length > 0)
                {
                    return ipAddresses[0].Equals(webApiLinkInfo.IpAddress);
                }
            }
            catch (SocketException)
            {
                // do nothing
            }

            return false;
        }

        /// <summary>
        /// Examines if a HIM's IP address matches with the filter.
        /// </summary>
        /// <param name="filterParameter">The filter parameter.</param>
        /// <param name="webApiLinkInfo">The LinkInfo of the HIM.</param>
        /// <returns>A value indicating if a HIM's IP address matches with the filter.</returns>
        private static bool MatchIpAddress(IHimFilterParameter filterParameter, WebApiLinkInfo webApiLinkInfo)
        {
            // The cast throws if an IpAddress parameter holds a value that is not a string; text
            // that will not parse counts as no match.
            if (!filterParameter.FilterCriteria.Equals("IpAddress") ||
                !IPAddress.TryParse((string)filterParameter.FilterValue, out var ipAddress))
            {
                return false;
            }

            return object.Equals(ipAddress, webApiLinkInfo.IpAddress);
        }
    }
}
