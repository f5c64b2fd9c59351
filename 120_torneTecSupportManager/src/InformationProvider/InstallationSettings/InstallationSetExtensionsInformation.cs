/*
 * Reports the extensions recorded for installation sets and for their products, as indented text
 * and as XML. Both getters walk the support manager's installation sets and skip any set that has
 * neither set-level extensions nor a product with extensions. The two HasProductExtensions
 * overloads make that decision and also filter the products. The text path uses the two
 * FormatDisplayRepresentation overloads with growing indents, while the XML path builds elements
 * through GetExtensionsElement and GetProductsElement. Nothing is cached, so each read queries the
 * sets again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

#nullable enable

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Concrete implementation of the support information about the extensions 
    /// for installations sets.
    /// </summary>
    internal class InstallationSetExtensionsInformation : InstallationSetsBaseInformation
    {
        /// <summary>
        /// Passes the support manager to the base class, which keeps it as SupportManager for both
        /// getters.
        /// </summary>
        internal InstallationSetExtensionsInformation(SupportManager supportManager) : base(supportManager)
        {
        }

        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.InstallationSetting;

        /// <inheritdoc />
        public override string DisplayName => Resources.InstallationSetExtensionsCaption;

        /// <inheritdoc />
        public override string Documentation => Resources.InstallationSetExtensionsDoc;

        /// <inheritdoc />
        public override string DisplayRepresentation
        {
            get
            {
                var result = new StringBuilder();

                // Tracks whether any set produced output, so a single no-extensions message is
                // written when the loop printed nothing, including when there are no installation
                // sets at all.
                var hasExtensions = false;
                foreach (var installationSet in this.SupportManager.InstallationSets)
                {
                    var hasInstallationExtensions = HasElements(installationSet.InstallationSetExtensions);
                    var hasProductExtensions = InstallationSetExtensionsInformation.HasProductExtensions(installationSet);
                    if (hasInstallationExtensions || hasProductExtensions)
                    {
                        hasExtensions = true;

                        // Each qualifying set opens with its own template block, followed by the
                        // set-level section and then the products section, both headed at indent
                        // 4.
                        var installationInfo = new Template(Resources.InstallationSetExtensionsInfoTemplate);
                        installationInfo.ExpandProperties(installationSet);
                        result.Append(installationInfo);

                        if (hasInstallationExtensions)
                        {
                            InsertIndent(result, 4);
                            result.Append(Resources.InstallationSetExtensionsSectionOutput);
                            result.Append('\n');

                            foreach (var extension in installationSet.InstallationSetExtensions)
                            {
                                // Set-level extensions are written at indent 8, one level below
                                // their section header.
                                this.FormatDisplayRepresentation(extension, result, 8);
                            }
                        }

                        if (hasProductExtensions)
                        {
                            InsertIndent(result, 4);
                            result.Append(Resources.ProductsSectionOutput);
                            result.Append('\n');

                            foreach (var product in installationSet.Products)
                            {
                                // Products without extensions are skipped, so the products section
                                // lists only products that contribute at least one extension. A
                                // listed product starts at indent 8, its section header at 12 and
                                // its extensions at 16.
                                if (InstallationSetExtensionsInformation.HasProductExtensions(product))
                                {
                                    this.FormatDisplayRepresentation(product, result, 8);
                                }
                            }
                        }
                    }
                }
                if (!hasExtensions)
                {
                    result.Append(Resources.NoExtensionsOutput);
                    result.Append('\n');
                }

                return result.ToString();
            }
        }

        /// <inheritdoc />
        public override string XMLRepresentation
        {
            get
            {
                var result = new StringBuilder();
                foreach (var installationSet in this.SupportManager.InstallationSets)
                {
                    bool hasInstallationSetExtensions = HasElements(installationSet.InstallationSetExtensions);
                    bool hasProductExtensions = InstallationSetExtensionsInformation.HasProductExtensions(installationSet);

                    if (hasInstallationSetExtensions || hasProductExtensions)
                    {
                        // Unlike the text output, there is no enclosing root element: the sets are
                        // appended one after another as sibling elements, and the result is an
                        // empty string when no set has extensions.
                        var installationSetXml = new System.Xml.Linq.XElement("InstallationSet",
                            Attribute("DisplayName", installationSet.DisplayName),
                            Attribute("Release", installationSet.Release),
                            Attribute("Version", installationSet.Version),
                            Attribute("GUID", installationSet.GUID)
                        );

                        if (hasInstallationSetExtensions)
                        {
                            installationSetXml.Add(this.GetExtensionsElement("InstallationSetExtensions", installationSet.InstallationSetExtensions));
                        }

                        if (hasProductExtensions)
                        {
                            installationSetXml.Add(this.GetProductsElement(installationSet.Products));
                        }

                        result.Append(installationSetXml);
                    }
                }

                return result.ToString();
            }
        }

        /// <summary>
        /// Null and empty extension lists both count as having no extensions.
        /// </summary>
        private static bool HasProductExtensions(IProduct product)
        {
            return product.ProductExtensions is not null && product.ProductExtensions.Any();
        }

        private static bool HasProductExtensions(IInstallationSet installationSet)
        {
            // A set whose product list is null counts as having no product extensions; Any stops
            // at the first product that has some.
            return installationSet.Products is not null && installationSet.Products.Any(HasProductExtensions);
        }

        private void FormatDisplayRepresentation(
            IProduct product,
            StringBuilder output,
            int indent)
        {
            // Writes the product's template block at the given indent, then the product-extensions
            // header four spaces deeper, then each extension eight spaces deeper.
            var productInfo = new Template(Resources.ProductExtensionsInfoTemplate);
            productInfo.ExpandProperties(product);
            productInfo.Indent(indent);
            output.Append(productInfo);

            InsertIndent(output, indent + 4);
            output.Append(Resources.ProductExtensionsSectionOutput);
            output.Append('\n');
            // Every caller in this class checks HasProductExtensions first, so ProductExtensions
            // is non-null here.
            foreach (var extension in product.ProductExtensions)
            {
                this.FormatDisplayRepresentation(extension, output, indent + 8);
            }
        }

        private void FormatDisplayRepresentation(
            IExtension extension,
            StringBuilder output,
            int indent)
        {
            var installationInfo = new Template(Resources.ExtensionInfoTemplate);
            installationInfo.ExpandProperties(extension);
            installationInfo.Indent(indent);
            output.Append(installationInfo);
        }

        /// <summary>
        /// The collection is untyped, so the foreach casts each item to IExtension and an item of
        /// another type throws InvalidCastException. An empty collection yields an empty element.
        /// </summary>
        private System.Xml.Linq.XElement GetExtensionsElement(string elementName, System.Collections.IEnumerable extensions)
        {
            var element = new System.Xml.Linq.XElement(elementName);
            foreach (IExtension extension in extensions)
            {
                var extensionElement = new System.Xml.Linq.XElement("Extension",
                    Attribute("IssueId", extension.IssueId),
                    Attribute("Version", extension.Version),
                    Attribute("Date", extension.Date),
                    Attribute("Kind", extension.Kind),
                    Attribute("User", extension.User)
                );
                element.Add(extensionElement);
            }

            return element;
        }

        private System.Xml.Linq.XElement GetProductsElement(IEnumerable<IProduct> products)
        {
            var element = new System.Xml.Linq.XElement("Products");
            foreach (var product in products)
            {
                // Only products with extensions get a Product element. The caller runs this only
                // when at least one such product exists, so the Products element always has a
                // child.
                if (InstallationSetExtensionsInformation.HasProductExtensions(product))
                {
                    var productElement = new System.Xml.Linq.XElement("Product",
                        Attribute("DisplayName", product.DisplayName),
                        Attribute("UniqueName", product.UniqueName),
                        Attribute("Version", product.Version)
                    );

                    productElement.Add(
                        this.GetExtensionsElement("ProductExtensions", product.ProductExtensions));

                    element.Add(productElement);
                }
            }
            return element;
        }

    }
}
