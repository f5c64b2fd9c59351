/*
 * Imports a saved ribbon customization from an XML stream into an existing ribbon view model. The
 * static Read checks its arguments and builds a fresh reader, whose fields track the open scope:
 * the current tab, group and toolbar, and a stack of open menus. After finding the customization
 * root and checking schema, product and version, each start and end element is dispatched to
 * StartElement and EndElement, which open and close scopes. Controls are copied from the ribbon's
 * originals and menus are created new, and both are attached to the innermost open container.
 * Badly nested or misplaced elements throw, while unknown controls are logged and skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xaml;
using System.Xml;
using torneTec.Common.ProductInformation;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels;

internal class RibbonCustomizationReader
{
    private readonly RibbonViewModel ribbon;

    private readonly IFrameCommandRegistry commandRegistry;

    private readonly IProductVersion applicationVersion;

    /// <summary>
    /// Asked with a message when the stored version differs; returning false stops the import.
    /// </summary>
    private readonly Func<IMessageInfo, bool> confirmImport;

    /// <summary>
    /// Open menu elements, innermost on top; while any is open, controls go into the top menu
    /// before any group or toolbar.
    /// </summary>
    private readonly Stack<SubMenuViewModel> currentMenus = new Stack<SubMenuViewModel>();

    /// <summary>
    /// Set to the ribbon's toolbar only while inside a qat element.
    /// </summary>
    private QuickAccessBarViewModel currentQuickAccessBar;

    private RibbonTabViewModel currentTab;

    private RibbonGroupViewModel currentGroup;

    private RibbonCustomizationReader(
        RibbonViewModel ribbon, IFrameCommandRegistry commandRegistry,
        IProductVersion applicationVersion, Func<IMessageInfo, bool> confirmImport)
    {
        this.ribbon = ribbon;
        this.commandRegistry = commandRegistry;
        this.applicationVersion = applicationVersion;
        this.confirmImport = confirmImport;
    }

    internal static Result Read(
        RibbonViewModel ribbon, IFrameCommandRegistry commandRegistry,
        IProductVersion applicationVersion, Func<IMessageInfo, bool> confirmImport,
        Stream stream)
    {
        Guard.NotNull(ribbon, nameof(ribbon), nameof(Read));
        Guard.NotNull(commandRegistry, nameof(commandRegistry), nameof(Read));
        Guard.NotNull(applicationVersion, nameof(applicationVersion), nameof(Read));
        Guard.NotNull(confirmImport, nameof(confirmImport), nameof(Read));
        Guard.NotNull(stream, nameof(stream), nameof(Read));

        // A new instance per call keeps scope state from carrying over between imports.
        var reader = new RibbonCustomizationReader(ribbon, commandRegistry, applicationVersion, confirmImport);
        return reader.Read(stream);
    }

    private static RibbonGroupViewModel GetRibonGroup(XmlReader reader, RibbonTabViewModel tab)
    {
        // A missing or blank caption falls back to the default resource text; pos and extPos are
        // passed on as read.
        var caption = reader.GetNormalizedAttribute("caption");
        if (string.IsNullOrWhiteSpace(caption))
        {
            Log.Warning("Custom ribbon group with void caption read");
            caption = Resource.CustomRibbonGroupDefaultCaption;
        }
        var pos = reader.GetNormalizedAttribute("pos");
        var extPos = reader.GetNormalizedAttribute("extPos");

        // Always creates a new custom group on the tab.
        return tab.AddCustomGroup(caption, pos, extPos);
    }

    private Result Read(Stream stream)
    {
        // Comments, processing instructions and whitespace are skipped, so the loop below deals
        // mostly with elements and end tags.
        var settings = new XmlReaderSettings {
            CheckCharacters = false, IgnoreComments = true,
            IgnoreProcessingInstructions = true, IgnoreWhitespace = true,
        };
        using (var reader = XmlReader.Create(stream, settings))
        {
            // Advances to the customization root so that its attributes can be checked.
            while (reader.Read() && !reader.IsStartElement("customization")) { }

            // A non-null result ends the import before any child element is processed.
            var checkVersionResult = CheckVersion(reader);
            if (checkVersionResult is not null)
            {
                return checkVersionResult;
            }

            // Node types other than elements and end tags, such as text, are ignored.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        StartElement(reader);
                        break;

                    case XmlNodeType.EndElement:
                        EndElement(reader);
                        break;
                }
            }
        }
        return Result.Ok;
    }

    private void StartElement(XmlReader reader)
    {
        switch (reader.Name)
        {
            case "control":
                AddControl(reader);
                break;

            case "menu":
                AddMenu(reader);
                break;

            case "group":
                // A group may open only inside a tab and not inside another group.
                if (currentGroup is not null || currentTab is null)
                {
                    throw new XamlException("Mismatched <group>.");
                }
                currentGroup = GetRibonGroup(reader, currentTab);
                break;

            case "tab":
                // Tabs cannot nest.
                if (currentTab is not null)
                {
                    throw new XamlException("Mismatched <tab>.");
                }
                currentTab = GetRibonTab(reader);
                break;

            case "qat":
                if (currentQuickAccessBar is not null)
                {
                    throw new XamlException("Mismatched <qat>.");
                }
                currentQuickAccessBar = ribbon.QuickAccessBar;
                break;

            // Unknown element names, including the customization root, are ignored.
            default:
                break;
        }
        // XmlReader produces no EndElement node for an empty element such as a self-closing group,
        // so its scope is closed here right away.
        if (reader.IsEmptyElement)
        {
            EndElement(reader);
        }
    }

    /// <summary>
    /// Returns null to continue, otherwise the result to hand back. The schema version must be
    /// exactly "1" and the product must match UniqueName, or a failure result is returned.
    /// </summary>
    private Result CheckVersion(XmlReader reader)
    {
        var schemaVersion = reader.GetRequiredAttribute("vers");
        if (schemaVersion != "1")
        {
            return new Result(FrameMessages.CannotImportRibbonCustomizationSchemaVersion(schemaVersion), null);
        }
        var applicationName = reader.GetRequiredAttribute("product");
        if (applicationName != applicationVersion.UniqueName)
        {
            return new Result(FrameMessages.CannotImportRibbonCustomizationOfOtherApplication(applicationName), null);
        }
        // A different product version only warns and asks. If the user declines, the toolbar is
        // reset to its defaults and Ok is returned, so nothing from the stream is applied.
        var version = reader.GetRequiredAttribute("productVers");
        if (version != applicationVersion.GetVersionNumberString())
        {
            Log.Warning("Ribbon customization is for a different application version: " + version);
            if (!confirmImport(FrameMessages.ConfirmImportRibbonCustomizationOfOtherApplicationVersion(
                version, applicationVersion.DisplayName)))
            {
                Log.Info("User stopped import of ribbon customization");
                ribbon.QuickAccessBar.ResetToFactorySettings();
                return Result.Ok;
            }
        }
        return null;
    }

    private void AddControl(XmlReader reader)
    {
        var key = reader.GetRequiredAttribute("key");
        // Known items are looked up by key among the ribbon's originals.
        var item = ribbon.TryGetOriginalItem(key);
        if (item == null)
        {
            // Inside the toolbar, a registered command with no original item becomes a plain
            // button.
            if (currentQuickAccessBar != null)
            {
                var command = commandRegistry.TryGetCommand(key);
                if (command != null)
                {
                    item = new MenuButtonViewModel(command, commandRegistry);
                }
            }
            if (item == null)
            {
                Log.Warning("Cannot find menu item with ID " + key + ", ignored");
                return;
            }
        }
        // The copy, not the original, receives the overrides and is placed into the container.
        item = item.CustomCopy();

        // Each override applies only when its attribute is present; the caption is passed through
        // EscapeClassicMenuAccessKey first.
        if (reader.GetNormalizedAttribute("caption") is {} caption)
        {
            item.Caption = caption.EscapeClassicMenuAccessKey();
        }
        // Tooltip, description and icon apply only to MenuControlViewModel items.
        if (item is MenuControlViewModel controlItem)
        {
            if (reader.GetNormalizedAttribute("tooltip") is {} tooltip)
            {
                controlItem.Tooltip = tooltip;
            }
            if (reader.GetNormalizedAttribute("description") is {} description)
            {
                controlItem.Description = description;
            }
            if (reader.GetNormalizedAttribute("iconId") is {} iconId)
            {
                controlItem.IconId = iconId;
            }
        }
        AddControl(item, "control");
    }

    private void AddControl(MenuItemViewModel item, string elementName)
    {
        // An open menu takes precedence over the group, which takes precedence over the toolbar;
        // for example, a control inside a menu within a group goes to the menu.
        if (currentMenus.Count > 0)
        {
            currentMenus.Peek().AddChildItem(item);
        }
        else if (currentGroup != null)
        {
            if (!item.IsValidForRibbonGroup)
            {
                // The rejected item is detached before throwing, since it is never added to a
                // container.
                item.DetachModel(deep: false);
                throw new XmlException("Invalid <control> type in ribbon group.");
            }
            currentGroup.Items.Add(item);
        }
        else if (currentQuickAccessBar != null)
        {
            if (!item.IsValidForQuickAccessToolbar)
            {
                item.DetachModel(deep: false);
                throw new XmlException("Invalid <control> type in QAT.");
            }
            currentQuickAccessBar.Items.Add(item);
        }
        else
        {
            item.DetachModel(deep: false);
            throw new XmlException($"<{elementName}> out of scope.");
        }
    }

    private void AddMenu(XmlReader reader)
    {
        var caption = reader.GetRequiredAttribute("caption");
        // Custom menus have no command, and their caption attribute is required.
        var item = new SubMenuViewModel(null, commandRegistry) {
            Caption = caption.EscapeClassicMenuAccessKey(),
        };

        if (reader.GetNormalizedAttribute("iconId") is {} iconId)
        {
            item.IconId = iconId;
        }
        // Added to the enclosing container before being pushed, so the menu becomes a child of the
        // previous scope, and later controls nest inside it until its end tag.
        AddControl(item, "menu");
        currentMenus.Push(item);
    }

    private RibbonTabViewModel GetRibonTab(XmlReader reader)
    {
        var key = reader.GetNormalizedAttribute("key");
        // An existing tab with this key is reused and its other attributes are ignored; otherwise
        // a custom tab is created.
        var item = ribbon.TryGetTab(key);
        if (item == null)
        {
            var caption = reader.GetNormalizedAttribute("caption");
            if (string.IsNullOrWhiteSpace(caption))
            {
                Log.Warning("Custom ribbon tab with void caption read");
                caption = Resource.CustomRibbonTabDefaultCaption;
            }
            var set = reader.GetNormalizedAttribute("set");
            var pos = reader.GetNormalizedAttribute("pos");
            var extPos = reader.GetNormalizedAttribute("extPos");

            item = ribbon.AddCustomTab(caption, key, set, pos, extPos);
        }
        return item;
    }

    private void EndElement(XmlReader reader)
    {
        // Each end tag closes its own scope and throws if that scope is not open; other end tags
        // are ignored.
        switch (reader.Name)
        {
            case "menu":
                if (currentMenus.Count == 0)
                {
                    throw new XamlException("Mismatched <menu>.");
                }
                currentMenus.Pop();
                break;

            case "group":
                if (currentGroup == null)
                {
                    throw new XamlException("Mismatched <group>.");
                }
                currentGroup = null;
                break;

            case "tab":
                if (currentTab == null)
                {
                    throw new XamlException("Mismatched <tab>.");
                }
                currentTab = null;
                break;

            case "qat":
                if (currentQuickAccessBar == null)
                {
                    throw new XamlException("Mismatched <qat>.");
                }
                currentQuickAccessBar = null;
                break;

            default:
                break;
        }
    }
}
