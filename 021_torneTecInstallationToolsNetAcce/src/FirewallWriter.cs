using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces;
using NetFwTypeLib;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter
{
    /// <summary>
    /// Writes allow rules for declared network access into Windows Firewall and removes them by
    /// name, with every rule placed in the NetAccessGrouping group.
    /// </summary>
    public class FirewallWriter : IFirewallWriter
    {
        private readonly IMessageLogger logger;

        private const string firewallRule = "HNetCfg.FWRule";
        private const string firewallPolicy = "HNetCfg.FwPolicy2";

        public const string NetAccessGrouping = "torneTec NetAccessCollector";

        public FirewallWriter(IMessageLogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Creates a network rule compatible with NetFwRule
        /// </summary>
        /// <param name="naiEntry">Entry from which the attributes are taken</param>
        /// <param name="firewallName">Name for the firewall entry</param>
        /// <returns>Firewall entry to be added to Windows NetFwRules</returns>
        public INetFwRule CreateFirewallRule(NetworkAccessEntry naiEntry, string firewallName)
        {
            // Returns null when the firewall COM class is not registered, and Create logs that
            // case as a failed entry.
            Type objectType = GetTypeFromProgID(FirewallWriter.firewallRule);
            if(objectType == null)
            {
                return null;
            }

            logger.LogInfo($"Create rule {firewallName}");

            INetFwRule firewallRule = (INetFwRule)Activator.CreateInstance(objectType);
            firewallRule.Action = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
            firewallRule.Description = naiEntry.Description;
            firewallRule.ApplicationName = naiEntry.Executable;
            firewallRule.Enabled = true;
            // "All" applies the rule to every interface type, so the rule is not limited to LAN,
            // wireless or remote access.
            firewallRule.InterfaceTypes = "All";
            firewallRule.Name = firewallName;
            firewallRule.Grouping = NetAccessGrouping;

            // Only Inbound and Outbound map to a firewall direction. Bidirectional has to be split by the caller
            // first, or the entry gets this warning and a null rule.
            var direction = GetDirection(naiEntry.Direction);
            if(direction == NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN || 
                direction == NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_OUT)
            {
                firewallRule.Direction = direction.Value;
            }
            else
            {
                logger.LogWarning($"Found an entry with invalid direction: {naiEntry.Direction}");
                return null;
            }

            // Anything other than Tcp or Udp becomes ANY, so a TcpUdp entry that reaches this
            // point gets one rule for all protocols.
            var protocol = GetProtocol(naiEntry.Protocol);
            firewallRule.Protocol = (int)protocol;


            // Local ports are only set for TCP and UDP. For other protocols a given port is
            // dropped with a warning.
            switch (protocol)
            {
                case NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP:
                case NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP:
                    firewallRule.LocalPorts = naiEntry.Port;
                    break;
                default:
                    if (!string.IsNullOrEmpty(naiEntry.Port))
                    {
                        logger.LogWarning($"NetFwRules does not support setting port ranges for {naiEntry.Protocol}. " +
                                          $"Ignoring specified ports.");
                    }
                    break;
            }


            return firewallRule;
        }



        /// <summary>
        /// Collects the NetAccessEntries and writes them to the firewall. Each entry will be assigned a name which is based on the
        /// installation set name, version, instance and the specified entry itself.
        /// </summary>
        /// <param name="networkAccessEntries">Entries that get written to the firewall</param>
        /// <param name="installationSetName">Name of the installation set</param>
        /// <param name="version">Version of the installation set</param>
        /// <param name="instance">Instance of the installation set</param>
        /// <returns>True if all firewall entries are successfully created, otherwise false</returns>
        public bool WriteToFirewall(IList<NetworkAccessEntry> networkAccessEntries, string installationSetName, string version, string instance)
        {
            // One failed entry makes the result false but the loop continues, so the other rules
            // are still attempted.
            bool result = true;

            try
            {
                foreach (NetworkAccessEntry naiEntry in networkAccessEntries)
                {
                    string firewallName = BuildFirewallName(installationSetName, version, instance, naiEntry);
                    bool state = Create(naiEntry, firewallName);
                    // Non-short-circuit AND keeps false once any Create has failed.
                    result &= state;
                }
            }
            catch (Exception e)
            {
                logger.LogError(string.Format(Properties.Resources.ErrorAddingRules, e.Message));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Removes entries given a list of expired entries, which don't get added to the firewall during the update.
        /// </summary>
        /// <param name="networkAccessEntries">List of entries to be removed</param>
        /// <param name="installationSetName">Name of the installation set</param>
        /// <param name="version">Version of the installation set</param>
        /// <param name="instance">Instance of the installation set</param>
        /// <returns>True if an error occurred during the removal of the expired entries, otherwise false</returns>
        public bool RemoveOutdatedFirewallEntries(List<NetworkAccessEntry> networkAccessEntries, string installationSetName, string version, string instance)
        {
            // The return value is inverted compared with WriteToFirewall: true means at least one
            // removal failed.
            bool wasNotRemoved = false;
            if(networkAccessEntries.Count == 0)
            {
                return wasNotRemoved;
            }
            try
            {
                INetFwPolicy2 firewallRules = (INetFwPolicy2)Activator.CreateInstance(GetTypeFromProgID(firewallPolicy));
                foreach (var entry in networkAccessEntries)
                {
                    string firewallName = BuildFirewallName(installationSetName, version, instance, entry);
                    try
                    {
                        // Rules are removed by name only, so the name has to be rebuilt exactly as
                        // BuildFirewallName produced it when the rule was added.
                        firewallRules.Rules.Remove(firewallName);

                        logger.LogInfo(string.Format(Properties.Resources.RemovedRuleInfo, firewallName));

                    }
                    catch (Exception e)
                    {
                        // A failed removal is logged and the loop moves on to the next name.
                        wasNotRemoved = true;
                        logger.LogError(e, string.Format(Properties.Resources.ErrorRemovingFirewall, firewallName));
                    }
                }
            }
            catch (Exception e)
            {
                wasNotRemoved = true;
                logger.LogError(e, Properties.Resources.ErrorRemoving);
            }
            return wasNotRemoved;
        }

        #region Private Methods

        /// <summary>
        /// The COM class registered for the ProgID. Where the runtime has no COM activation (Mono),
        /// the class of the firewall library that carries that ProgID.
        /// </summary>
        private static Type GetTypeFromProgID(string progId)
        {
            try
            {
                return Type.GetTypeFromProgID(progId);
            }
            catch (NotImplementedException)
            {
                return typeof(INetFwRule).Assembly.GetTypes().FirstOrDefault(type =>
                    type.GetCustomAttributes(typeof(System.Runtime.InteropServices.ProgIdAttribute), false)
                        .Cast<System.Runtime.InteropServices.ProgIdAttribute>().Any(attribute => attribute.Value == progId));
            }
        }

        /// <summary>
        /// Builds "&lt;set&gt; &lt;version&gt; &lt;instance&gt; - &lt;exe file name&gt;". Blank
        /// parts are left out, and instance "0" counts as blank. Example: ("App", "2.1", "0",
        /// @"C:\p\a.exe") gives "App 2.1 - a.exe". With all three parts blank the result is
        /// "torneTec a.exe".
        /// </summary>
        private static string BuildFirewallName(string installationSetName, string version, string instance, NetworkAccessEntry naiEntry)
        {

            List<string> names = new List<string>();
            if (!string.IsNullOrWhiteSpace(installationSetName))
            {
                names.Add(installationSetName);
            }

            if (!string.IsNullOrWhiteSpace(version))
            {
                names.Add(version);
            }

            if (!string.IsNullOrWhiteSpace(instance) && instance != "0")
            {
                names.Add(instance);
            }

            string joinedNames = string.Join(" ", names);



            // The name does not contain protocol, direction or port, so the split In/Out and
            // Tcp/Udp entries of one executable all get the same name.
            return $"{(string.IsNullOrWhiteSpace(joinedNames) ? "torneTec" : joinedNames + " -")} {Path.GetFileName(naiEntry.Executable)}";
        }

        /// <returns>Converts to <see cref="NET_FW_IP_PROTOCOL_"/>.</returns>
        private static NET_FW_IP_PROTOCOL_ GetProtocol(Protocol protocol)
        {
            return protocol switch
            {
                Protocol.Tcp => NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP,
                Protocol.Udp => NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP,
                _ => NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_ANY,
            };
        }

        /// <returns>Converts to <see cref="NET_FW_RULE_DIRECTION_"/>.</returns>
        private static NET_FW_RULE_DIRECTION_? GetDirection(Direction direction)
        {
            return direction switch
            {
                Direction.Inbound => NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN,
                Direction.Outbound => NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_OUT,
                _ => null,
            };
        }

        private bool AddFirewallRule(INetFwRule fwRule)
        {
            try
            {
                var fwPolicy2 = GetTypeFromProgID(firewallPolicy);
                if (fwPolicy2 == null) 
                {
                    return false;
                }

                INetFwPolicy2? firewallRules = (INetFwPolicy2?)Activator.CreateInstance(fwPolicy2);

                // A rule counts as existing only if name and every listed property match.
                // Description and Grouping are not compared.
                var matches = firewallRules.Rules.Cast<INetFwRule>().Where(rule =>
                {
                    return rule.Name == fwRule.Name &&
                    rule.Action == fwRule.Action &&
                    rule.ApplicationName == fwRule.ApplicationName &&
                    rule.Direction == fwRule.Direction &&
                    rule.Protocol == fwRule.Protocol &&
                    rule.LocalPorts == fwRule.LocalPorts &&
                    rule.InterfaceTypes == fwRule.InterfaceTypes &&
                    rule.Enabled == fwRule.Enabled;
                });

                // Returns after the first match, so nothing is added when one equal rule is found.
                foreach (var rule in matches)
                {
                    logger.LogInfo(string.Format(Properties.Resources.RuleExistsInfo, rule.Name));
                    return true;
                }

                logger.LogInfo(string.Format(Properties.Resources.FirewallRuleValues, fwRule.Name, 
                                fwRule.ApplicationName,fwRule.Action, 
                                (NET_FW_IP_PROTOCOL_)fwRule.Protocol, 
                                fwRule.Direction, fwRule.LocalPorts, 
                                fwRule.Grouping, fwRule.Description));

                // A rule that shares a name with an existing rule but differs in other properties
                // is still added, which can leave several rules with one name.
                firewallRules!.Rules.Add(fwRule);
                return true;
            }
            catch (Exception e)
            {
                logger.LogError(string.Format(Properties.Resources.ErrorAddingRule, fwRule.Name, e.Message));
                return false;
            }
        }

        private bool Create(NetworkAccessEntry naiEntry, string firewallName)
        {
            // An entry with an undefined direction or protocol is skipped but still counts as
            // success, so it does not fail the whole write.
            if(naiEntry.Direction == Direction.Undefined || naiEntry.Protocol == Protocol.Undefined)
            {
                logger.LogWarning($"Skipping creating a firewall entry for {firewallName} because it has undefined values.");
                return true;
            }

            var fwRule = CreateFirewallRule(naiEntry, firewallName);
            if(fwRule == null)
            {
                logger.LogError("Could not create a firewall entry for " + firewallName + ".");
                return false;
            }

            return AddFirewallRule(fwRule);

        }

        #endregion
    }
}
