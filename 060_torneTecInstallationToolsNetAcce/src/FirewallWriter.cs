#region Using directives

using System;
using System.Collections.Generic;

using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Properties;

using NetFwTypeLib;

#endregion Using directives

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter
{
    /// <summary>
    ///   Class which manages the creation of firewall rules. Is an implementation of the
    ///   <see cref="IFirewallWriter" /> interface.
    /// </summary>
    /// <seealso cref="IFirewallWriter" />
    public class FirewallWriter : IFirewallWriter
    {
        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the <see cref="FirewallWriter" /> class.
        /// </summary>
        /// <param name="logger">An IMessageLogger object.</param>
        public FirewallWriter(IMessageLogger logger)
        {
            _logger = logger;
        }

        #endregion Constructors

        #region Fields

        /// <summary>
        ///   The logger.
        /// </summary>
        private readonly IMessageLogger _logger = null;

        /// <summary>
        ///   The firewall rule.
        /// </summary>
        private const string FirewallRule = "HNetCfg.FWRule";

        /// <summary>
        ///   The firewall policy.
        /// </summary>
        private const string FirewallPolicy = "HNetCfg.FwPolicy2";

        #endregion Fields

        #region Methods

        /// <summary>
        ///   Gets the protocol.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        /// <returns>
        ///   TCP/UDP/Any
        /// </returns>
        private static NET_FW_IP_PROTOCOL_ GetProtocol(Protocol protocol)
        {
            // Only TCP and UDP map to a concrete protocol; any other value yields ANY, which later
            // suppresses the port.
            switch (protocol)
            {
                case Protocol.TCP:
                    return NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;
                case Protocol.UDP:
                    return NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP;
                default:
                    return NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_ANY;
            }
        }

        /// <summary>
        ///   Gets the direction.
        /// </summary>
        /// <param name="direction">The direction.</param>
        /// <returns>
        ///   IN/OUT/Null
        /// </returns>
        private static NET_FW_RULE_DIRECTION_? GetDirection(Direction direction)
        {
            // Only the two explicit directions map; any other value yields null so the caller
            // leaves the rule's own default direction untouched.
            switch (direction)
            {
                case Direction.OutBound:
                    return NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_OUT;

                case Direction.InBound:
                    return NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;

                default:
                    return null;
            }
        }

        /// <summary>
        ///   Adds the firewall rule.
        /// </summary>
        /// <param name="firewallRule">The firewall rule.</param>
        /// <returns>
        ///   True/False.
        /// </returns>
        private bool AddFirewallRule(INetFwRule firewallRule)
        {
            // The policy object is looked up by ProgID; when it is not registered the rule is not
            // added and false is returned instead of throwing.
            var type = Type.GetTypeFromProgID(FirewallPolicy);
            if (type == null)
            {
                return false;
            }

            // A new policy instance is created for every rule, so each call adds exactly one rule
            // to the live firewall rule set.
            var firewallPolicy = (INetFwPolicy2)Activator.CreateInstance(type);
            firewallPolicy.Rules.Add(firewallRule);
            return true;
        }

        /// <summary>
        ///   Creates the firewall rule.
        /// </summary>
        /// <param name="naiEntry">The NetworkAccessInfoEntry.</param>
        /// <returns>
        ///   Returns an INetFwRule object if created successfully.
        /// </returns>
        public INetFwRule CreateFirewallRule(NetworkAccessEntry naiEntry)
        {
            // Returns null rather than throwing when the rule ProgID is not registered; Create
            // treats that null as failure.
            var type = Type.GetTypeFromProgID(FirewallRule);
            if (type == null)
            {
                return null;
            }

            var firewallRule = (INetFwRule)Activator.CreateInstance(type);
            // Every rule built here is an allow rule, enabled, on all interface types, and grouped
            // under one fixed group name so they can be found together.
            firewallRule.Action = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
            firewallRule.Description = naiEntry.Description;
            firewallRule.ApplicationName = naiEntry.Executable;
            firewallRule.Enabled = true;
            firewallRule.InterfaceTypes = "All";
            // The executable path doubles as the rule name, so entries for the same program with
            // different ports or protocols share one name.
            firewallRule.Name = naiEntry.Executable;
            firewallRule.Grouping = "NetAccessCollector";

            var direction = GetDirection(naiEntry.Direction);
            if (direction != null)
            {
                firewallRule.Direction = (NET_FW_RULE_DIRECTION_)direction;
            }

            // Protocol must be set before LocalPorts, since ports are only assigned for TCP or
            // UDP; with ANY the port of the entry is ignored.
            firewallRule.Protocol = (int)GetProtocol(naiEntry.Protocol);
            if (firewallRule.Protocol != (int)NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_ANY)
            {
                firewallRule.LocalPorts = naiEntry.Port;
            }

            return firewallRule;
        }

        /// <summary>
        ///   Creates a Firewall rule.
        /// </summary>
        /// <param name="naiEntry">The NetworkAccessInfoEntry.</param>
        /// <returns>True/False. Creates a Firewall rule.</returns>
        private bool Create(NetworkAccessEntry naiEntry)
        {
            var firewallRule = CreateFirewallRule(naiEntry);
            if (firewallRule == null)
            {
                return false;
            }

            // Logs the values read back from the built rule, so the message reflects what will
            // actually be added.
            _logger.LogInfo(
                string.Format(Resources.FirewallRuleValues, firewallRule.ApplicationName, firewallRule.Description,
                    firewallRule.Action, (NET_FW_IP_PROTOCOL_)firewallRule.Protocol, firewallRule.Direction,
                    firewallRule.LocalPorts, firewallRule.Grouping));
            return AddFirewallRule(firewallRule);
        }

        /// <summary>
        ///   Writes to firewall.
        /// </summary>
        /// <param name="networkAccessEntries">The network access information entries.</param>
        /// <returns>True/False.</returns>
        public bool WriteToFirewall(IList<NetworkAccessEntry> networkAccessEntries)
        {
            bool retVal = true;

            try
            {
                // Each result overwrites retVal, so the returned value reflects only the last
                // entry; an earlier failure followed by a success still returns true.
                foreach (var networkAccessEntry in networkAccessEntries)
                {
                    retVal = Create(networkAccessEntry);
                }
            }
            catch (Exception e)
            {
                _logger.LogError(string.Format(Resources.ErrorAddingRules, e.Message));
                retVal = false;
            }

            return retVal;
        }

        #endregion Methods
    }
}
