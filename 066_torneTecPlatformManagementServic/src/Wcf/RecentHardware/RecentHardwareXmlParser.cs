using torneTec.PlatformManagement.Service.Access.Utils;
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.PlatformManagement.Service.Wcf.RecentHardware
{
    /// <summary>
    /// A reader and writer for the RecentHardware XML files.
    /// </summary>
    internal sealed class RecentHardwareXmlParser : IHostConfigurationReader, IHostConfigurationWriter
    {
        /// <summary>
        /// Also returned by Path, so the reader and writer always use the same file.
        /// </summary>
        private readonly string fileName;
        /// <summary>
        /// Value of the platform type attribute that marks a MultiProcessor entry.
        /// </summary>
        private static string MPPlatformType = "MultiProcessor";

        // The list of delegate action (functor) containing the computations for renaming
        // the MultiProcessor, and the referrer real platform (Simulator, Host PC) names
        // and MemberSystem entry for the Multiprocessor member process
        private List<Action<XElement>> mergeActions = new List<Action<XElement>>();

        public RecentHardwareXmlParser(string fileName)
        {
            this.fileName = fileName;
        }
        /// <summary>
        /// The location of the file.
        /// </summary>
        public string Path
        {
            get { return this.fileName; }
        }

        /// <summary>
        /// Read the settings from the file into the host configuration model.
        /// </summary>
        /// <param name="model">The host configuration model</param>
        public void Read(IHostConfigurationModel model)
        {
            try
            {
                if (!File.Exists(this.Path))
                {
                    using (XmlWriter newFile = XmlWriter.Create(this.Path))
                    {
                        // create an empty model
                        model.Model.WriteTo(newFile);
                    }
                }

                // HandleDuplicateItems runs while the file is being merged, so it only queues
                // edits in mergeActions; they are applied below once AddPlatformConfigurations has
                // returned.
                model.AddPlatformConfigurations(this.Path, this.HandleDuplicateItems);

                // Now, process list of functors (delegate actions) for renaming MultiProcessor and referrers
                if (mergeActions.Count > 0)
                {
                    foreach (Action<XElement> action in mergeActions)
                    {
                        // Each queued action receives the root of the merged model, not the
                        // element it was queued for.
                        action(model.Model.Root);
                    }

                    // Cleared so a later Read does not replay actions from an earlier merge.
                    mergeActions.Clear();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Write the settings from the model into the file.
        /// </summary>
        /// <param name="model">The host configuration model</param>
        public void Write(IHostConfigurationModel model)
        {
            model.Model.Save(this.fileName);
        }

        /// <summary>
        /// Always returns false and sets replace to false, so the model never swaps the existing
        /// entry; every change goes through mergeActions.
        /// </summary>
        private bool HandleDuplicateItems(XElement input, ref XElement output, out bool replace)
        {
            replace = false;
            /* LINQ dictionary cleverness causes item to be first member in Recent Hardware list with existing serial number. 
             * This means, that, for Multiprocessors, the LONE multiprocessor always gets listed as 1st hardware 
             * attached to serial number. */
            if ((string)output.Attribute(RecentHardwareConstants.Attr_PlatformType) == MPPlatformType)
            {
                // A MultiProcessor entry is left as it stands; only real platforms that share its
                // serial number get renamed or added.
                return false;
            }

            XElement newDataModel = input.Document.Root;
            XElement currentDataModel = output.Document.Root;

            XElement oldSit = output.Element(RecentHardwareConstants.SerialNumber);
            // Entries without a serial number cannot be matched with an incoming device, so they
            // are skipped.
            if (oldSit == null || string.IsNullOrEmpty(oldSit.Value)) // HIL API Local Platform has no Serial Number
            {
                return false;
            }

            string serialNumber = oldSit.Value;

            XAttribute attrPfName = output.Attribute(RecentHardwareConstants.Attr_Name);
            string currentName = (string)attrPfName;

            // find Multiprocessor named currentName that is member of a System in list
            XElement mpSys = currentDataModel.Elements().Where(mp => MPPlatformType == (string)mp.Attribute(RecentHardwareConstants.Attr_PlatformType))
                .FirstOrDefault(mp => mp.Descendants(RecentHardwareConstants.System).Any(sys => currentName == (string)sys.Attribute(RecentHardwareConstants.Attr_Name)));

            // find referrer by serial number (Simulator, Host PC, RapidPro, Fiu(devices) )
            XElement xRef = newDataModel.Elements().Where(x => x.Elements(RecentHardwareConstants.SerialNumber).Any(y => (serialNumber == y.Value))).FirstOrDefault();
            if (xRef != null)
            {
                var xRefElName = (string)xRef.Attribute(RecentHardwareConstants.Attr_Name);
                // Equal names mean no entry or reference needs renaming.
                if (currentName != xRefElName) // no need to change anything if Multiprocessor has the same name!
                {
                    // Only a MultiProcessor system member needs its references renamed; other
                    // matches keep their names.
                    if (mpSys != null)
                    {
                        // if the iterative xml entry is a multiprocessor member (is enclosed within another <Platform child xml element), 
                        // change the name of the member in the system element, as well as the configuration element.

                        /* add functor that will be executed after iteration of list foreach
                         * XElement stub has to be passed through Actions */
                        mergeActions.Add((dataModel) => UpdateMpSystemMemberEntry(dataModel, mpSys, currentName, xRefElName));
                    }
                }
            }
            else // Did not find other device
            {
                /** NEW item not in current list. 
                 * Create a new entry and add it to the current model.
                 */
                XElement outputEntry = output;
                // The name is made unique when the action runs, against the model as it is after
                // the merge, so names added by earlier actions count too.
                mergeActions.Add((dataModel) =>
                {
                    // Add the new entry with a unique name
                    string uniqueName = UniqueStringGenerator.Generate(currentName, dataModel.Elements(),
                        xEl => (string)xEl.Attribute(RecentHardwareConstants.Attr_Name));

                    // Get corresponding element in model, and change name attribute.
                    var current = dataModel.Elements().FirstOrDefault(el => currentName == (string)el.Attribute(RecentHardwareConstants.Attr_Name));
                    // This renames the attribute on output itself, so the element added next
                    // carries the unique name.
                    attrPfName.Value = uniqueName;

                    // Add new xml element
                    dataModel.Add(outputEntry);
                });
            }

            replace = false;
            return false;
        }


        /// <summary>
        /// Renames a member inside the MultiProcessor entry in dataModel, both the System child
        /// under Children and the SystemMember value under Configuration; if the MultiProcessor or
        /// the member is not found, nothing changes.
        /// </summary>
        private void UpdateMpSystemMemberEntry(XElement dataModel, XElement mpSystem, string oldMpMemName, string newMpMemName)
        {
            string mpName = (string)mpSystem.Attribute(RecentHardwareConstants.Attr_Name);
            // Looked up again by name because the entry in dataModel may not be the mpSystem
            // element captured at queue time.
            XElement mpEntryInDataModel = dataModel.Elements().FirstOrDefault(el => mpName == (string)el.Attribute(RecentHardwareConstants.Attr_Name));

            if (mpEntryInDataModel != null)
            {
                // Replace name of MP member
                XElement mpMemNode = mpEntryInDataModel
                    .Element(RecentHardwareConstants.Children)
                    .Elements(RecentHardwareConstants.System).FirstOrDefault(ms => oldMpMemName == (string)ms.Attribute(RecentHardwareConstants.Attr_Name));
                // If the member is not listed under Children, the SystemMember text is still
                // renamed below.
                if (mpMemNode != null)
                {
                    mpMemNode.Attribute(RecentHardwareConstants.Attr_Name).Value = newMpMemName;
                }

                // Replace the SystemMember name, which matters with InterfaceSection
                XElement mpMemEl = mpEntryInDataModel
                    .Element(RecentHardwareConstants.Configuration)
                    .Elements("SystemMember")
                    .FirstOrDefault(x => x.Value == oldMpMemName);
                if (mpMemEl != null)
                {
                    mpMemEl.Value = newMpMemName;
                }
            }
        }

    }
}
