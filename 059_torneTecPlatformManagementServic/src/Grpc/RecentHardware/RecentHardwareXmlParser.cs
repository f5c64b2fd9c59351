/*
 * Reads and writes the recent hardware XML file behind a host configuration model. Read first
 * creates the file from the model's current document if it is missing. It then has the model load
 * the file, passing HandleDuplicateItems for items that clash with existing ones. The handler does
 * not edit the document itself; it queues actions in mergeActions that add a duplicate under a
 * unique name or repoint multiprocessor member references. Read runs and clears these actions only
 * after the load. Write saves the model document back to the same path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.PlatformManagement.Service.Access.Utils;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Parser for the recent hardware XML file.
    /// </summary>
    internal sealed class RecentHardwareXmlParser: IHostConfigurationReader, IHostConfigurationWriter
    {
        private readonly string fileName;

        /// <summary>
        /// Platform type value that marks multiprocessor entries; such entries are skipped by the
        /// duplicate handler and searched for member systems.
        /// </summary>
        private static string MPPlatformType = "MultiProcessor";

        /// <summary>
        /// Merge actions of duplicate and new items, applied after reading.
        /// Example: ds1007-A-1 to ds1007-A and ds1007-A to ds1007-A-1
        /// </summary>
        private List<Action<XElement>> mergeActions = new List<Action<XElement>>();

        public RecentHardwareXmlParser(string fileName)
        {
            this.fileName = fileName;
        }

        public string Path
        {
            get
            {
                return fileName;
            }
        }

        public void Read(IHostConfigurationModel model)
        {
            try
            {
                if (!File.Exists(Path))
                {
                    using (var writer = XmlWriter.Create(Path))
                    {
                        model.Model.WriteTo(writer);
                    }
                }
                // Changes chosen by the handler are only queued during this call and are applied
                // below to the loaded root.
                model.AddPlatformConfigurations(Path, HandleDuplicateItems);

                if (mergeActions.Count > 0)
                {
                    foreach (var action in mergeActions)
                    {
                        action.Invoke(model.Model.Root);
                    }
                    // Clearing keeps queued actions from running again on a later Read.
                    mergeActions.Clear();
                }
            }
            catch
            {
            }
        }

        public void Write(IHostConfigurationModel model)
        {
            // Saves to the path given at construction, the same file Read loads.
            model.Model.Save(fileName);
        }

        /// <summary>
        /// Identity is decided by serial number, not name: the serial is read from output, and
        /// input's document is searched for an element with the same serial.
        /// </summary>
        private bool HandleDuplicateItems(XElement input, ref XElement output, out bool replace)
        {
            bool isDupItemMergedWithBaseItem = false;
            replace = false;

            //Multiprocessor systems are not checked
            if ((string)output.Attribute(RecentHardwareConstants.Attr_PlatformType) == MPPlatformType)
            {
                return isDupItemMergedWithBaseItem;
            }

            XElement inputRootEl = input.Document.Root;
            XElement outputRootEl = output.Document.Root;
            // The serial number comes from output; when it is absent or empty, nothing is queued.
            XElement inputChildEl = output.Element(RecentHardwareConstants.SerialNumber);
            if (inputChildEl == null || string.IsNullOrEmpty(inputChildEl.Value))
            {
                return isDupItemMergedWithBaseItem;
            }

            string serialNumber = inputChildEl.Value;
            XAttribute attrPfName = output.Attribute(RecentHardwareConstants.Attr_Name);
            string currentName = (string)attrPfName;

            // Finds the multiprocessor entry in output's document that lists currentName as a
            // member system, so a rename can be mirrored in its member lists.
            var outputRHP = outputRootEl.Elements()
                            .Where(x => MPPlatformType == (string)x.Attribute(RecentHardwareConstants.Attr_PlatformType))
                            .FirstOrDefault(mp => mp.Descendants(RecentHardwareConstants.System)
                                .Any(sys => currentName == (string)sys.Attribute(RecentHardwareConstants.Attr_Name)));

            //Check for an existing element with the same serial number
            XElement nonMpEl = inputRootEl.Elements()
                                .Where(x => x.Elements(RecentHardwareConstants.SerialNumber).Any(y => serialNumber == y.Value))
                                .FirstOrDefault();

            if (nonMpEl != null)
            {
                string xRefElName = (string)nonMpEl.Attribute(RecentHardwareConstants.Attr_Name);
                // Same serial under another name: only the multiprocessor member reference is
                // repointed to the existing element's name, e.g. ds1007-A-1 to ds1007-A, and the
                // duplicate itself is not added.
                if (currentName != xRefElName)
                {
                    if (outputRHP != null)
                    {
                        mergeActions.Add((dataModel) =>
                        {
                            UpdateMpSystemMemberEntry(dataModel, outputRHP, currentName, xRefElName);
                        });
                    }
                }
            }
            else
            {
                //Add the new element under a unique name
                XElement newElement = output;
                mergeActions.Add((dataModel) =>
                {
                    // The name is computed when the action runs, against the model's elements at
                    // that moment. This keeps several queued additions distinct: with ds1007-A
                    // taken, the first gets ds1007-A_2 and the next ds1007-A_3. Text from the last
                    // underscore onward is dropped first.
                    string uniqueName = UniqueStringGenerator.Generate(currentName, dataModel.Elements(), xEl => (string)xEl.Attribute(RecentHardwareConstants.Attr_Name));
                    attrPfName.Value = uniqueName;
                    dataModel.Add(newElement);

                    if (outputRHP != null)
                    {
                        UpdateMpSystemMemberEntry(dataModel, outputRHP, currentName, uniqueName);
                    }
                });
            }

            // Both branches report no merge and no replacement; every change happens later through
            // mergeActions.
            replace = false;
            return false;
        }

        /// <summary>
        /// mpSystem was found in output's document, so the matching entry is looked up by name in
        /// dataModel. Both its Children System name and its Configuration SystemMember text are
        /// renamed, and each is skipped when not found.
        /// </summary>
        private void UpdateMpSystemMemberEntry(XElement dataModel, XElement mpSystem, string oldMpMemName, string newMpMemName)
        {
            string mpName = (string)mpSystem.Attribute(RecentHardwareConstants.Attr_Name);
            XElement modelMpSystem = dataModel.Elements().FirstOrDefault(el => mpName == (string)el.Attribute(RecentHardwareConstants.Attr_Name));
            if (modelMpSystem != null)
            {
                XElement mpMemberName = modelMpSystem.Element(RecentHardwareConstants.Children).Elements(RecentHardwareConstants.System).FirstOrDefault(ms => oldMpMemName == (string)ms.Attribute(RecentHardwareConstants.Attr_Name));
                if (mpMemberName != null)
                {
                    mpMemberName.Attribute(RecentHardwareConstants.Attr_Name).Value = newMpMemName;
                }

                XElement mpMemberValue = modelMpSystem.Element(RecentHardwareConstants.Configuration).Elements("SystemMember").FirstOrDefault(x => x.Value == oldMpMemName);
                if (mpMemberValue != null)
                {
                    mpMemberValue.Value = newMpMemName;
                }
            }
        }
    }
}
