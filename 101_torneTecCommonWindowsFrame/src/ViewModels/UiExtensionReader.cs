/*
 * Builds ribbon content from an XML UI extension file by streaming it with XmlReader. Each start
 * tag goes to an Add method and each end tag goes to EndElement. Tabs are looked up or created and
 * held in currentRibbonTab. Groups, menus and split buttons are pushed onto the currentControls
 * stack, so nested buttons, labels and separators land in the innermost open container. Buttons,
 * menus and split buttons first register a command by key with the application model and are
 * skipped when the key is already taken. Any exception stops the parse and is reported through the
 * message handler instead of propagating; controls added before it stay in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;

using torneTec.Common.Windows.Frame.ViewModels;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
	/// <summary>
	///   UI extension file reader.
	/// </summary>
	internal class UiExtensionReader
	{
		#region Methods

		/// <summary>
		///   Reads a UI extension file.
		/// </summary>
		/// <param name="fileName">
		///   The UI extension file name.
		/// </param>
		/// <param name="applicationModel">
		///   The application model.
		/// </param>
		/// <param name="messageHandler">
		///   The message handler.
		/// </param>
		/// <exception cref="ArgumentException">
		///   <paramref name="fileName" /> is an empty string.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		///   <paramref name="fileName" /> is <see langword="null" /> or an empty string.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		///   <paramref name="applicationModel" /> is <see langword="null" />.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		///   <paramref name="messageHandler" /> is <see langword="null" />.
		/// </exception>
		internal static void Read(string fileName, ApplicationModel applicationModel, IMessageHandler messageHandler)
		{
			Guard.NotEmpty(fileName, "fileName");
			Guard.NotNull(applicationModel, "applicationModel");
			Guard.NotNull(messageHandler, "messageHandler");

			// All parsing happens in the constructor, and the instance itself is not kept.
			new UiExtensionReader(fileName, applicationModel, messageHandler);
		}

		private UiExtensionReader(string fileName, ApplicationModel applicationModel, IMessageHandler messageHandler)
		{
			Log.Info("Reading UI extension file: " + fileName);
			this.Application = applicationModel;
			this.messageHandler = messageHandler;
			this.fileName = fileName;

			// Structural errors end up in this catch as well: an XmlException thrown by a helper
			// ends the loop, so elements after the fault are never read.
			try
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				// With CheckCharacters off, the reader does not reject characters outside the XML
				// character range.
				settings.CheckCharacters = false;
				settings.IgnoreComments = true;
				settings.IgnoreProcessingInstructions = true;
				settings.IgnoreWhitespace = true;

				using (XmlReader reader = XmlReader.Create(fileName, settings))
				{
					// Only element and end-element nodes are handled; text and other node kinds
					// fall through the switch. A self-closing element yields an Element node and
					// no EndElement.
					while (reader.Read())
					{
						switch (reader.NodeType)
						{
							case XmlNodeType.Element:
								this.StartElement(reader);
								break;
							case XmlNodeType.EndElement:
								this.EndElement(reader);
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Exception("Cannot read UI extension file: " + fileName, ex);

				IMessageInfo message = FrameMessages.CannotReadUIExtensionFile(fileName);
				// The exception text is attached as a child beneath the file-level message.
				message.AddChild(FrameMessages.GenericError(ex.Message));

				this.messageHandler.Submit(message);
			}
		}

		#endregion

		#region Properties

		private ApplicationModel Application
		{
			get;
		}

		private MainWindowViewModel MainWindow
		{
			get { return this.Application.MainWindow; }
		}

		private RibbonViewModel Ribbon
		{
			get { return this.MainWindow.Ribbon; }
		}

		private IMenuItemsViewModel CurrentItems
		{
			// Returns the top of the container stack. A control placed directly in a tab or at the
			// root has no container to land in, so it throws and ends the parse.
			get
			{
				if (this.currentControls.Count == 0)
				{
					throw new XmlException("Control outside of <controls>");
				}

				return this.currentControls.Peek();
			}
		}

		#endregion

		#region Implementation

		/// <summary>
		/// Caption is required. Tooltip and description are set only when present, so otherwise the
		/// command keeps its existing values. Enabled and visible default to true, and checked
		/// defaults to false.
		/// </summary>
		private static void GetCommandAttributes(ExtensionCommand command, XmlReader reader)
		{
			command.Caption = reader.GetRequiredAttribute("caption");

			string attributeValue = reader.GetNormalizedAttribute("tooltip");

			if (attributeValue != null)
			{
				command.Tooltip = attributeValue;
			}

			attributeValue = reader.GetNormalizedAttribute("description");

			if (attributeValue != null)
			{
				command.Description = attributeValue;
			}

			command.IsEnabled = reader.GetBoolean("enabled", true);
			command.IsChecked = reader.GetBoolean("checked", false);
			command.IsVisible = reader.GetBoolean("visible", true);
		}

		private void PopCurrentItems(string elementName)
		{
			// Throws when an end tag arrives with nothing left to pop, such as a stray closing
			// group tag.
			if (currentControls.Count == 0)
			{
				throw new XmlException($"Mismatched <{elementName}>.");
			}

			currentControls.Pop();
		}

		private void StartElement(XmlReader reader)
		{
			// Element names not listed here are ignored, so wrapper elements pass through without
			// effect.
			switch (reader.Name)
			{
				case "button":
					this.AddRibbonButton(reader, MenuButtonViewModel.MenuButtonType.PlainButton);
					break;
				case "toggleButton":
					this.AddRibbonButton(reader, MenuButtonViewModel.MenuButtonType.ToggleButton);
					break;
				case "checkBox":
					this.AddRibbonButton(reader, MenuButtonViewModel.MenuButtonType.CheckBox);
					break;
				case "radioButton":
					this.AddRibbonButton(reader, MenuButtonViewModel.MenuButtonType.RadioButton);
					break;
				case "menu":
					this.AddRibbonSubMenu(reader);
					break;
				case "splitButton":
					this.AddRibbonSplitButton(reader);
					break;
				case "label":
					this.AddRibbonLabel(reader);
					break;
				case "separator":
					this.AddRibbonSeparator();
					break;
				case "group":
					this.AddRibbonGroup(reader);
					break;
				case "tab":
					this.AddRibbonTab(reader);
					break;
			}
		}

		private void EndElement(XmlReader reader)
		{
			// Only elements that pushed a container pop one here. A tab end clears the current
			// tab, so a later group outside any tab throws.
			switch (reader.Name)
			{
				// A menu or split button whose key was a duplicate pushes the enclosing control
				// again, so its end tag pops only that extra entry.
				case "menu":
				case "splitButton":
					this.PopCurrentItems(reader.Name);
					break;
				case "group":
					this.PopCurrentItems(reader.Name);
					break;
				case "tab":
					this.currentRibbonTab = null;
					break;
			}
		}
		
		/// <summary>
		/// Plain buttons are not checkable, while toggle buttons, check boxes and radio buttons get
		/// IsCheckable true. On a duplicate key no control is built and nothing is pushed, since
		/// buttons hold no children.
		/// </summary>
		private void AddRibbonButton(XmlReader reader, MenuButtonViewModel.MenuButtonType buttonType)
		{
			ExtensionCommand command = this.TryAddCommand(reader);

			if (command != null)
			{
				command.FrameCommand.IsCheckable = buttonType != MenuButtonViewModel.MenuButtonType.PlainButton;

				GetCommandAttributes(command, reader);

				MenuButtonViewModel button = CurrentItems.AddButton(command.FrameCommand);
				button.ButtonType = buttonType;
				this.GetControlAttributes(button, reader);

				command.SetControl(button);
			}
		}

		private void AddRibbonSubMenu(XmlReader reader)
		{
			// The true flag marks the registered command as a menu for the application model.
			ExtensionCommand command = this.TryAddCommand(reader, true);

			if (command != null)
			{
				GetCommandAttributes(command, reader);
				SubMenuViewModel subMenu = CurrentItems.AddSubMenu(command.FrameCommand);
				this.GetControlAttributes(subMenu, reader);
				command.SetControl(subMenu);

				// Nested controls go into the submenu until its end tag pops it.
				currentControls.Push(subMenu);
			}
			else if (!reader.IsEmptyElement)
			{
				// A self-closing element produces no end tag, so the IsEmptyElement check keeps an
				// entry that nothing would pop off the stack.
				currentControls.Push(CurrentItems);
			}
		}
		
		private void AddRibbonSplitButton(XmlReader reader)
		{
			ExtensionCommand command = this.TryAddCommand(reader);

			if (command != null)
			{
				GetCommandAttributes(command, reader);
				SplitButtonViewModel splitButton = CurrentItems.AddSplitButton(command.FrameCommand);
				this.GetControlAttributes(splitButton, reader);
				command.SetControl(splitButton);

				// Nested controls go into the split button until its end tag pops it.
				currentControls.Push(splitButton);
			}
			else if (!reader.IsEmptyElement)
			{
				currentControls.Push(CurrentItems);
			}
		}
		
		private void AddRibbonLabel(XmlReader reader)
		{
			string caption = reader.GetRequiredAttribute("caption");
			CurrentItems.AddLabel(caption);
		}
		
		private void AddRibbonSeparator()
		{
			CurrentItems.AddSeparator();
		}
		
		private void AddRibbonTab(XmlReader reader)
		{
			// An existing tab with this key is reused as it is. Caption, insertBefore, visible and
			// keytip are read only when the tab is created.
			string key = reader.GetRequiredAttribute("key");

			RibbonTabViewModel tab = this.Ribbon.TryGetTab(key);

			if (tab == null)
			{
				// Caption falls back to the key; for example, key "Tools" with no caption gives
				// the caption Tools.
				string caption = reader.GetNormalizedAttribute("caption") ?? key;
				RibbonTabViewModel insertPosition = null;

				string insertBefore = reader.GetNormalizedAttribute("insertBefore");

				if (insertBefore != null)
				{
					insertPosition = this.Ribbon.TryGetTab(insertBefore);

					// A missing insertBefore target is reported but is not fatal, and the tab is
					// then inserted with a null position.
					if (insertPosition == null)
					{
						Log.Warning("Cannot find ribbon tab's " + key + " insert position: " + insertBefore);
						this.messageHandler.Submit(FrameMessages.CannotFindExtensionTabInsertPosition(insertBefore, key, this.fileName));
					}
				}

				tab = this.Ribbon.DefaultTabSet.InsertTab(key, caption, true, false, insertPosition);
				tab.Visible = reader.GetBoolean("visible", true);
				tab.KeyTip = reader.GetNormalizedAttribute("keytip");
			}

			this.currentRibbonTab = tab;
		}

		private void AddRibbonGroup(XmlReader reader)
		{
			if (currentRibbonTab == null)
			{
				// Groups need an open tab; this exception ends the parse.
				throw new XmlException("<group> out of <tab>.");
			}

			string key = reader.GetRequiredAttribute("key");

			// Unlike tabs, which are reused, a group key already used in this tab is fatal rather
			// than merged.
			if (!this.currentRibbonTab.IsUniqueGroupId(key))
			{
				throw new XmlException("Ribbon group ID is not unique: " + key);
			}

			string caption = reader.GetRequiredAttribute("caption");
			RibbonGroupViewModel insertPosition = null;

			string insertBefore = reader.GetNormalizedAttribute("insertBefore");

			if (insertBefore != null)
			{
				insertPosition = this.currentRibbonTab.TryGetGroup(insertBefore);

				if (insertPosition == null)
				{
					Log.Warning("Cannot find ribbon group's " + key + " insert position: " + insertBefore);

					messageHandler.Submit(FrameMessages.CannotFindExtensionGroupInsertPosition(insertBefore, key, fileName));
				}
			}

			// insertPosition stays null when insertBefore is absent or names no group in this tab.
			RibbonGroupViewModel group = this.currentRibbonTab.InsertGroup(key, caption, true, false, null, insertPosition);
			group.Visible = reader.GetBoolean("visible", true);

			ImageSource icon = this.TryGetIcon(reader);

			if (icon != null)
			{
				group.Icon = icon;
			}

			// The group becomes the container for following controls until its end tag.
			this.currentControls.Push(group);
		}

		/// <summary>
		/// Icon is always assigned, so a control without an icon attribute, or whose icon fails to
		/// load, gets null. Style names match ignoring case under the current culture. An unknown
		/// style is reported and leaves Style unchanged.
		/// </summary>
		private void GetControlAttributes(MenuCommandViewModel command, XmlReader reader)
		{
			string attributeValue = reader.GetNormalizedAttribute("keytip");

			if (attributeValue != null)
			{
				command.KeyTip = attributeValue;
			}

			command.Icon = this.TryGetIcon(reader);
			attributeValue = reader.GetNormalizedAttribute("style");

			if (attributeValue != null)
			{
				if (attributeValue.Equals("automatic", StringComparison.CurrentCultureIgnoreCase))
				{
					command.Style = RibbonControlStyle.Auto;
				}
				else if (attributeValue.Equals("bigicontext", StringComparison.CurrentCultureIgnoreCase))
				{
					command.Style = RibbonControlStyle.Large;
				}
				else if (attributeValue.Equals("icontext", StringComparison.CurrentCultureIgnoreCase))
				{
					command.Style = RibbonControlStyle.SmallWithText;
				}
				else if (attributeValue.Equals("icon", StringComparison.CurrentCultureIgnoreCase))
				{
					command.Style = RibbonControlStyle.SmallWithoutText;
				}
				else if (attributeValue.Equals("text", StringComparison.CurrentCultureIgnoreCase))
				{
					// The retired text style is reported yet still falls back to SmallWithText.
					Log.Warning("Ribbon control style in UI extension file no longer supported: " + "text");
					messageHandler.Submit(FrameMessages.UnknownRibbonExtensionControlStyle(attributeValue, this.fileName));
					command.Style = RibbonControlStyle.SmallWithText;
				}
				else
				{
					Log.Warning("Unknown ribbon control style in UI extension file, ignored: " + attributeValue);
					messageHandler.Submit(FrameMessages.UnknownRibbonExtensionControlStyle(attributeValue, this.fileName));
				}
			}
		}

		/// <summary>
		/// The application model returns null for a key it already holds. The duplicate is logged
		/// and reported, and callers then build no control.
		/// </summary>
		private ExtensionCommand TryAddCommand(XmlReader reader, bool isMenu = false)
		{
			string key = reader.GetRequiredAttribute("key");
			ExtensionCommand result = Application.TryAddExtensionCommand(key, isMenu);

			if (result == null)
			{
				Log.Info("Duplicate key in UI extension file, ignored: " + key);
				messageHandler.Submit(FrameMessages.DuplicateExtensionControlKey(key, fileName));
			}

			return result;
		}

		private ImageSource TryGetIcon(XmlReader reader)
		{
			string iconFileName = reader.GetNormalizedAttribute("icon");

			if (iconFileName != null)
			{
				try
				{
					string xmlPath = Path.GetDirectoryName(fileName);

					if (!string.IsNullOrEmpty(xmlPath))
					{
						// An absolute Uri needs a rooted path. A relative file name makes the Uri
						// constructor throw, which lands in the catch below.
						return new BitmapImage(new Uri(Path.Combine(xmlPath, iconFileName), UriKind.Absolute));
					}
				}
				catch (Exception ex)
				{
					Log.Exception("Cannot read icon from file: " + iconFileName, ex);

					IMessageInfo message = FrameMessages.CannotReadExtensionIconFile(iconFileName, fileName);
					message.AddChild(FrameMessages.GenericError(ex.Message));

					messageHandler.Submit(message);
				}
			}

			return null;
		}

		#endregion

		#region Fields

		/// <summary>
		/// Holds the open containers: groups, submenus and split buttons, plus re-pushed entries
		/// for non-empty duplicate menus and split buttons.
		/// </summary>
		private readonly Stack<IMenuItemsViewModel> currentControls = new Stack<IMenuItemsViewModel>();
		private readonly IMessageHandler messageHandler;

		private readonly string fileName;

		/// <summary>
		/// Holds the tab opened by the latest tab start tag; it is null before any tab and after
		/// each tab end.
		/// </summary>
		private RibbonTabViewModel currentRibbonTab;

		#endregion
	}
}
