/*
 * Models the feature packages of a setup and their child relations, and converts a PackageTree to
 * and from UTF-8 XML bytes. Packages holds every package, and TopLevelPackages is a subset that is
 * stored as a TopLevel flag on each package element. Relations hold Package objects, so
 * serialization writes only the child's Guid. Deserialization therefore takes two passes: it first
 * creates all packages, then resolves the child Guids against them, so a child may appear before
 * or after its parent in the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace torneTec.SetupGen.PackageDB
{
    /// <summary>A feature package of a setup.</summary>
    public class Package
    {
        public Guid GUID { get; set; }
        /// <summary>The MSI feature id.</summary>
        public string Name { get; set; }
        public string UIName { get; set; }
        public string UIDescription { get; set; }
        /// <summary>Null when the visibility is left open.</summary>
        public bool? Visible { get; set; }
        /// <summary>The licences that the package needs; empty when it needs none.</summary>
        public List<string> LicenseInformation { get; } = new List<string>();
        public List<PackageRelation> RelatedChilds { get; } = new List<PackageRelation>();

        public override string ToString()
        {
            // Format "B" wraps the GUID in braces, so a package named Core prints as "Core {…}".
            return Name + " " + GUID.ToString("B");
        }
    }

    /// <summary>A package that another one requires or offers.</summary>
    public class PackageRelation
    {
        public Package DestinationPackage { get; set; }
        public bool IsRequired { get; set; }
        public bool IsOptional { get; set; }
    }

    /// <summary>
    /// The packages of a setup. Serialized as UTF-8 XML:
    /// &lt;PackageTree Name=""&gt;&lt;Package Guid="" Name="" UIName="" UIDescription="" Visible="" TopLevel="true"&gt;
    /// &lt;License&gt;..&lt;/License&gt;&lt;Child Guid="" Required="" Optional=""/&gt;&lt;/Package&gt;&lt;/PackageTree&gt;
    /// </summary>
    public class PackageTree
    {
        public string Name { get; set; }
        public List<Package> Packages { get; } = new List<Package>();
        public List<Package> TopLevelPackages { get; } = new List<Package>();

        public Package GetPackageByGuid(Guid guid)
        {
            // This is a linear scan that returns the first match or null, so a later package with
            // a duplicate GUID is never found here.
            return Packages.FirstOrDefault(p => p.GUID == guid);
        }

        /// <summary>
        /// The match is ordinal and case-sensitive: "core" does not find "Core".
        /// </summary>
        public Package GetPackageByName(string name)
        {
            return Packages.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.Ordinal));
        }

        public static byte[] SerializePackageTree(PackageTree tree)
        {
            XElement root = new XElement("PackageTree", new XAttribute("Name", tree.Name ?? string.Empty),
                tree.Packages.Select(p => new XElement("Package",
                    new XAttribute("Guid", p.GUID),
                    new XAttribute("Name", p.Name ?? string.Empty),
                    new XAttribute("UIName", p.UIName ?? string.Empty),
                    new XAttribute("UIDescription", p.UIDescription ?? string.Empty),
                    p.Visible.HasValue ? new XAttribute("Visible", p.Visible.Value) : null,
                    new XAttribute("TopLevel", tree.TopLevelPackages.Contains(p)),
                    p.LicenseInformation.Select(l => new XElement("License", l)),
                    p.RelatedChilds.Select(r => new XElement("Child",
                        new XAttribute("Guid", r.DestinationPackage.GUID),
                        new XAttribute("Required", r.IsRequired),
                        new XAttribute("Optional", r.IsOptional))))));
            // XElement.ToString writes no XML declaration, and GetBytes adds no byte order mark.
            return Encoding.UTF8.GetBytes(root.ToString());
        }

        public static PackageTree DeSerializePackageTree(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data", "No package tree data.");
            // Malformed XML throws from Parse. Nothing here catches it.
            XElement root = XElement.Parse(Encoding.UTF8.GetString(data));
            PackageTree tree = new PackageTree { Name = (string)root.Attribute("Name") };
            foreach (XElement element in root.Elements("Package"))
            {
                Package package = new Package
                {
                    GUID = (Guid)element.Attribute("Guid"),
                    Name = (string)element.Attribute("Name"),
                    UIName = (string)element.Attribute("UIName"),
                    UIDescription = (string)element.Attribute("UIDescription"),
                    Visible = (bool?)element.Attribute("Visible")
                };
                package.LicenseInformation.AddRange(element.Elements("License").Select(l => l.Value));
                tree.Packages.Add(package);
                // A missing TopLevel attribute counts as not top level.
                if ((bool?)element.Attribute("TopLevel") ?? false)
                    tree.TopLevelPackages.Add(package);
            }
            foreach (XElement element in root.Elements("Package"))
            {
                // This second pass runs only after every package exists, so child lookups can find
                // packages that are declared later. With duplicate GUIDs, the children of both
                // elements attach to the first package.
                Package package = tree.GetPackageByGuid((Guid)element.Attribute("Guid"));
                foreach (XElement child in element.Elements("Child"))
                    package.RelatedChilds.Add(new PackageRelation
                    {
                        DestinationPackage = tree.GetPackageByGuid((Guid)child.Attribute("Guid")),
                        IsRequired = (bool)child.Attribute("Required"),
                        IsOptional = (bool)child.Attribute("Optional")
                    });
            }
            return tree;
        }
    }
}
