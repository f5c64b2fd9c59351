/*
 * Reads a rule-set XML file into a RuleSet with XmlSerializer and, when a RuleSet comes back, runs
 * the post-load processor on it before returning it. Any exception becomes a null result, with the
 * exception text placed in the out parameter.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Loader {
    public class RuleSetLoader {
        /// <summary>
        /// Loads rule set.
        /// </summary>
        /// <param name="ruleFile">File containing rule configuration.</param>
        /// <param name="error">contains exception message as well as underlying stack trace</param>
        /// <returns>Returns rule set or null.</returns>
        public IRuleSet Load(FileInfo ruleFile, out string error) {
            // The tracer wraps the try block, so it is disposed on both the success path and the
            // exception path.
            using(ExecutionTracer tracer = new ExecutionTracer(this, $"Loading rules: {ruleFile}")) {
                try {
                    var xmlSerializer = new XmlSerializer(typeof(RuleSet));
                    using(var reader = new XmlTextReader(ruleFile.FullName)) {
                        // With a null resolver, the reader does not fetch external resources such
                        // as DTDs or external entities referenced by the file.
                        reader.XmlResolver = null;
                        RuleSet rs = xmlSerializer.Deserialize(reader) as RuleSet;
                        // If the root does not cast to RuleSet, rs is null. Logging and processing
                        // are then skipped, and null is returned with error also null.
                        if(rs != null) {
                            MergerEnv.Get<IMessageService>().Debug(
                                this,
                                $"GlobalQueries:{rs.GlobalQueries.Count}, "
                                + $"MatchRules:{rs.MatchRules.Items.Count}, "
                                + $"DependencyDefinitions:{rs.DependencyDefinitions.Count}, "
                                + $"WorkflowItems:{rs.WorkItems.Count}");

                            // Creates the necessary intrinsic rules.
                            PostLoadRuleSetProcessor processor = new PostLoadRuleSetProcessor();
                            // Processing runs on the deserialized object before it is returned, so
                            // callers receive the processed rule set.
                            processor.Process(rs);
                        }
                        error = null;
                        return rs;
                    }
                }
                catch(Exception ex) {
                    // ToString includes the message and stack trace, and the same text goes to the
                    // debug log.
                    error = ex.ToString();
                    MergerEnv.Get<IMessageService>().Debug(this, $"Unable to load rules '{ruleFile}':{ex}");
                    return null;
                }
            }
        }

    }
}
