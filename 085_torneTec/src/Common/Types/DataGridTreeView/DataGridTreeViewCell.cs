using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using System.Collections.Generic;
using System;

namespace torneTec.Common.Types.DataGridTreeView
{
	/// <summary>
	/// Text cell that paints tree lines, the expander glyph, a checkbox and the node image inside
	/// its left padding. It also hit-tests clicks on the expander and the checkbox.
	/// </summary>
	class DataGridTreeViewCell :
		DataGridViewTextBoxCell
	{
		private const int InternalPadding = 6;
		private const int Treeindent = 4;
		/// <summary>
		/// Horizontal pixels per tree level.
		/// </summary>
		private const int Levelindent = 19;
		private static readonly VisualStyleRenderer PlusRenderer;
		private static readonly VisualStyleRenderer MinusRenderer;
		// ! Setting this to false will make the tree appear like the legacy
		// ! tree view control: [-] Node instead of the new: (-) Node
		private static readonly bool RenderWithStyles;
		private static readonly bool UseWin7ExplorerStyle = true;
		private const string ExplorerStyleRendererClassName = "Explorer::TreeView";
		private Rectangle expanderRectangle;
		private Rectangle checkBoxRectangle;

		/// <summary>
		/// Picks the glyph renderers once per process. It tries the Explorer::TreeView glyphs
		/// first, then the classic TreeView glyphs. If neither is defined or visual styles are off,
		/// it falls back to hand-drawn boxes.
		/// </summary>
		static DataGridTreeViewCell()
		{
			// Don't use the plus/minus renderers if visual styles are not supported
			if (Application.RenderWithVisualStyles && VisualStyleRenderer.IsSupported)
			{
				RenderWithStyles = true;

				// The tree view glyph parts are not available in Windows 7
				if (UseWin7ExplorerStyle)
				{
					// Part 2 is the glyph, state 1 is closed and state 2 is opened
					var plus = VisualStyleElement.CreateElement(ExplorerStyleRendererClassName, 2, 1);
					var minus = VisualStyleElement.CreateElement(ExplorerStyleRendererClassName, 2, 2);

					// Check for availability of the glyph element in the Explorer::TreeView class (Windows 7)
					if (VisualStyleRenderer.IsElementDefined(minus) && VisualStyleRenderer.IsElementDefined(plus))
					{
						PlusRenderer = new VisualStyleRenderer(plus);
						MinusRenderer = new VisualStyleRenderer(minus);
					}
					else
					{
						// Revert back to using the tree view glyphs if no node element found
						UseWin7ExplorerStyle = false;
					}
				}

				// The tree view glyph parts are available
				if (UseWin7ExplorerStyle == false)
				{
					// Use the tree style from earlier versions of Windows
					if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.TreeView.Glyph.Closed)
						&& VisualStyleRenderer.IsElementDefined(VisualStyleElement.TreeView.Glyph.Opened))
					{
						PlusRenderer = new VisualStyleRenderer(VisualStyleElement.TreeView.Glyph.Closed);
						MinusRenderer = new VisualStyleRenderer(VisualStyleElement.TreeView.Glyph.Opened);
					}
					else
					{
						RenderWithStyles = false;
					}
				}
			}
			else
			{
				RenderWithStyles = false;
			}
		}
		// Convenience method for getting the node
		private DataGridTreeViewNode OwningNode
		{
			get { return OwningRow as DataGridTreeViewNode; }
		}
		// Method to calculate the proper padding
		private int NeededLeftPadding(Graphics g)
		{
			DataGridTreeViewNode owningNode = OwningNode;

			if (owningNode == null)
				return Treeindent;

			// Example: level 1, checkbox glyph 13 wide, 16 px image gives 4 + 2*19 + (13+4) + 16 +
			// 2 = 77 px.
			return Treeindent + (owningNode.Level + 1) * Levelindent
				+ GetCheckboxWidth(owningNode, g) + GetImageWidth(owningNode) + 2;
		}
		// Helpers to get the width of the checkbox and the node image
		private int GetCheckboxWidth(DataGridTreeViewNode node, Graphics g)
		{
			if (!node.DataGridTreeView.CheckBoxes || !node.ShowCheckBox)
				return 0;

			Size size = CheckBoxRenderer.GetGlyphSize(g, CheckBoxState.CheckedNormal);
			return size.Width + 4;
		}
		private int GetImageWidth(DataGridTreeViewNode node)
		{
			int width = 0;
			Image image = null;

			if (node.Image != null)
				image = node.Image;
			else if (node.ImageIndex != -1 && node.DataGridTreeView.ImageList != null)
				image = node.DataGridTreeView.ImageList.Images[node.ImageIndex];

			if (image != null)
			{
				width = image.Width;
				// Images taller than the content area are scaled to its height with the aspect
				// ratio kept. A 32x32 image in a 16-high area is 16 wide.
				if (image.Height > this.ContentBounds.Height)
				{
					// scale it
					double scale = this.ContentBounds.Height / (double)image.Height;
					width = (int)(width * scale);
				}
			}

			return width;
		}
		// Key Down
		protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
		{
			switch (e.KeyCode)
			{
				// toggle checkbox on spacebar
				case Keys.Space:
					OwningNode.Checked = !OwningNode.Checked;
					e.Handled = true;
					break;
				// collapse on left arrow
				case Keys.Left:
					// Left on a collapsed node moves the current cell to the parent's first cell.
					// A collapsed root node stays put.
					if (OwningNode.IsExpanded)
						OwningNode.Collapse();
					else if (OwningNode.Parent != null)
						OwningNode.DataGridTreeView.CurrentCell = OwningNode.Parent.Cells[0];
					e.Handled = true;
					break;
				// expand on right arrow
				case Keys.Right:
					if (!OwningNode.IsExpanded)
						OwningNode.Expand();
					e.Handled = true;
					break;
				// expand all on asterisk
				case Keys.Multiply:
					// Collapses an expanded node. Otherwise it expands the whole subtree.
					if (OwningNode.IsExpanded)
						OwningNode.Collapse(false);
					else
						OwningNode.ExpandAll();
					e.Handled = true;
					break;
			}
		}
		// Mouse Down
		protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
		{
			// Only accept left button
			if (e.Button != MouseButtons.Left)
			{
				base.OnMouseDown(e);
				return;
			}
			// If the expander is hit:
			if (expanderRectangle.Contains(e.Location))
			{
				DataGridTreeViewNode node = OwningNode;
				// Expander clicks on leaf nodes do nothing.
				if (node.HasChildren)
				{
					if (node.IsExpanded)
						node.Collapse();
					else
						node.Expand();
				}

			}
			else if (checkBoxRectangle.Contains(e.Location))
			{
				OwningNode.Checked = !OwningNode.Checked;
			}
		}
		// Paint
		protected override void Paint
		(
			Graphics graphics,
			Rectangle clipBounds,
			Rectangle cellBounds,
			int rowIndex,
			DataGridViewElementStates cellState,
			object value,
			object formattedValue,
			string errorText,
			DataGridViewCellStyle cellStyle,
			DataGridViewAdvancedBorderStyle advancedBorderStyle,
			DataGridViewPaintParts paintParts
		)
		{
			// Save who wants to be painted
			DataGridTreeViewNode owningNode = OwningNode;
			if (owningNode == null)
				return;

			// Calculate the needed padding on the left
			int leftPadding = NeededLeftPadding(graphics);

			// If we don't have it, re-adjust it
			if (leftPadding != Style.Padding.Left)
			{
				Style.Padding = new Padding(
					leftPadding + (GetImageWidth(owningNode) > 0 ? InternalPadding : 0),
					Style.Padding.Top,
					Style.Padding.Right,
					Style.Padding.Bottom);
			}
			// Let the paint function do its job
			base.Paint(
				graphics, clipBounds, cellBounds, rowIndex, cellState,
				value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

			// Calculate bounds
			Rectangle borders = this.BorderWidths(advancedBorderStyle);
			// Left edge of the image slot, after the lines, expander and checkbox. The checkbox is
			// drawn just left of it.
			int leftBoundary = cellBounds.X + leftPadding - (borders.Width + GetImageWidth(owningNode));

			// If we use borders, we need to draw our own
			if (owningNode.DataGridView.CellBorderStyle == DataGridViewCellBorderStyle.Single)
			{
				using (Pen pen = new Pen(owningNode.DataGridTreeView.GridColor))
				{
					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
					int rightBoundary = cellBounds.Width + GetImageWidth(owningNode) - leftPadding;
					graphics.DrawRectangle(pen, leftBoundary, cellBounds.Y - borders.Height, rightBoundary, cellBounds.Height);
				}
			}

			using (Brush bgBrush = new SolidBrush(owningNode.DataGridView.BackgroundColor))
			{
				// Blank area under treelines
				// see if there is a row after this one
				int nextRow = owningNode.RowIndex;
				DataGridTreeViewNode nextNode = null;
				// Pre-increment: nextRow becomes the index of the row below this one.
				if (owningNode.DataGridTreeView.Rows.Count > ++nextRow)
					nextNode = owningNode.DataGridTreeView.GetNodeForRow(nextRow);
				// if this is the last sibling and there is a row after this one and the next row is not at the same level
				// if its a root node expand and the cells are not innermost cells

				if ((owningNode.HasChildren && owningNode.IsExpanded) ||
					(owningNode.IsLastSibling && nextNode != null && nextNode.Level < owningNode.Level &&
						owningNode.DataGridView.CellBorderStyle == DataGridViewCellBorderStyle.Single))
				{
					int rightBoundary = leftPadding - (borders.Width + GetImageWidth(owningNode));
					int endColumnBoundary = rightBoundary - Levelindent * nextNode.Level;

					// Rectangle for the image and the first columns after it, if its the last cell, it is not needed
					graphics.FillRectangle(bgBrush,
						cellBounds.X, cellBounds.Y, endColumnBoundary, cellBounds.Height);
					// Fill rectangle for all following columns
					graphics.FillRectangle(bgBrush,
						cellBounds.X + endColumnBoundary, cellBounds.Y,
						rightBoundary - endColumnBoundary, cellBounds.Height - borders.Height);
				}
				else {
					// Fill white space around node image (including checkbox area now)
					graphics.FillRectangle(bgBrush,
						cellBounds.X, cellBounds.Y, leftPadding - (borders.Width + GetImageWidth(owningNode)), cellBounds.Height);
				}
			}

			// Calculate the level and initial coordinates
			int level = owningNode.Level;
			int left = cellBounds.X;
			// If we don't use windows 7 rendering
			if (UseWin7ExplorerStyle == false || RenderWithStyles == false)
			{
				// Only draw the lines when when the option is enabled
				if (owningNode.DataGridTreeView.ShowLines)
				{
					using (Pen pen = new Pen(owningNode.DataGridTreeView.LineColor))
					{
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
						// Move left by the first indent
						left += Treeindent;
						// ! Stop on the second but last node level. The last indent and level relies on another drawing algorithm
						DataGridTreeViewNode n = owningNode.Parent;
						var parentLevels = new List<bool>();
						for (; n != null; n = n.Parent)
						{
							// Ancestors are collected innermost first and then reversed into
							// root-to-parent order. True means that ancestor has later siblings,
							// so its vertical line passes through this row.
							parentLevels.Add(!n.IsLastSibling);
						}
						parentLevels.Reverse();
						foreach (var level_being_drawn in parentLevels)
						{
							// Now, for every parent level that is not last, draw a line
							if (level_being_drawn)
								graphics.DrawLine(pen, left + Levelindent / 2, cellBounds.Y, left + Levelindent / 2, cellBounds.Bottom);
							// Move to next level
							left += Levelindent;
						}


						// Centre of this node's own indent column.
						left += Levelindent / 2;
						// The first root node starts its line at mid-row because nothing lies
						// above it.
						if (owningNode.IsFirstSibling && level == 0)
						{
							int yEnd = cellBounds.Bottom;
							if (owningNode.IsLastSibling)
							{
								// Single node: only draw 1/2 the cell
								yEnd = cellBounds.Y + 1 + cellBounds.Height / 2;
							}
							graphics.DrawLine(pen, left, cellBounds.Y + (cellBounds.Height / 2), left, yEnd);
						}
						else if (owningNode.IsLastSibling)
						{
							// If it's the last sibling, draw it to the advance
							graphics.DrawLine(pen, left, cellBounds.Y, left, cellBounds.Y + 1 + cellBounds.Height / 2);
						}
						else
						{
							// draw it all
							graphics.DrawLine(pen, left, cellBounds.Y, left, cellBounds.Bottom);
						}
						// Horizontal stub from the vertical line toward the expander.
						graphics.DrawLine(pen, left + 2, cellBounds.Y + cellBounds.Height / 2, left + Levelindent / 2, cellBounds.Y + cellBounds.Height / 2);
					}
				}
			}

			// Draw expander only for parent nodes:
			if (owningNode.HasChildren)
			{
				// Example: level 2 gives cellBounds.X + 4 + 38 + 9 = X + 51. Levelindent / 2 is 9
				// in integer division.
				int expanderLeft = cellBounds.X + Treeindent + Levelindent * level + Levelindent / 2; // after the lines
				if (RenderWithStyles)
				{
					// Explorer glyphs get a 20 px frame and classic glyphs 10 px, both centred on
					// the expander point.
					int expando_frame_height = UseWin7ExplorerStyle ? 20 : 10;
					int expando_frame_width = UseWin7ExplorerStyle ? 20 : 10;
					int expanderTop = cellBounds.Y + cellBounds.Height / 2; // in the middle
					if (owningNode.IsExpanded)
					{
						MinusRenderer.DrawBackground(graphics, new Rectangle(expanderLeft - expando_frame_width / 2 + 1, expanderTop - expando_frame_height / 2 + 1, expando_frame_width, expando_frame_height));

					}
					else
					{
						PlusRenderer.DrawBackground(graphics, new Rectangle(expanderLeft - expando_frame_width / 2 + 1, expanderTop - expando_frame_height / 2 + 1, expando_frame_width, expando_frame_height));
					}
				}
				else // Non-Windows-XP-theme uses an small [+]/[-] box
				{
					// Hand-drawn 8x8 box centred on the row. The horizontal stroke is the minus,
					// and the vertical stroke added when collapsed makes it a plus.
					int top = cellBounds.Y + (cellBounds.Height / 2) - 4; // in the middle

					Rectangle r = new Rectangle(expanderLeft - 4, top, 8, 8);
					graphics.FillRectangle(SystemBrushes.Window, r);
					graphics.DrawRectangle(SystemPens.ControlDarkDark, r);
					graphics.DrawLine(SystemPens.ControlDarkDark, r.X + 2, r.Y + 4, r.Right - 2, r.Y + 4);
					if (!owningNode.IsExpanded)
					{
						graphics.DrawLine(SystemPens.ControlDarkDark, expanderLeft, r.Y + 2, expanderLeft, r.Bottom - 2);
					}
				}

				// Only update the hit rectangle when it changed
				if (expanderRectangle.X != expanderLeft - 4 - cellBounds.X)
					expanderRectangle = new Rectangle(expanderLeft - 4 - cellBounds.X, 0, 10, cellBounds.Height);
			}
			else
			{
				// No expander to hit
				expanderRectangle = Rectangle.Empty;
			}

			if (owningNode.DataGridTreeView.CheckBoxes && owningNode.ShowCheckBox)
			{
				Size checkBoxSize = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.CheckedNormal);
				Point point = new Point(
					leftBoundary - GetCheckboxWidth(owningNode, graphics),
					(cellBounds.Height / 2) - (checkBoxSize.Height / 2) + cellBounds.Y);

				CheckBoxState state = owningNode.Checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
				CheckBoxRenderer.DrawCheckBox(graphics, point, state);

				// Hit rectangle covers the glyph width over the full cell height, in cell
				// coordinates.
				if (checkBoxRectangle.X != point.X - cellBounds.X)
					checkBoxRectangle = new Rectangle(point.X - cellBounds.X, 0, checkBoxSize.Width, cellBounds.Height);
			}

			Image image = owningNode.Image;
			// Node.Image takes precedence over ImageIndex, the same order GetImageWidth uses.
			if (image == null && owningNode.ImageIndex > -1 && owningNode.DataGridTreeView.ImageList != null)
				image = owningNode.DataGridTreeView.ImageList.Images[owningNode.ImageIndex];
			if (image != null)
			{
				int imgHeight = image.Height;
				int imgWitdh = image.Width;
				// Height is clamped to the cell. Width comes from GetImageWidth so it matches the
				// space reserved in the padding.
				if (image.Height > cellBounds.Height)
				{
					// scale it
					imgHeight = cellBounds.Height;
					imgWitdh = GetImageWidth(owningNode);
				}

				graphics.DrawImage(image,
					leftBoundary + InternalPadding,
					cellBounds.Y + (cellBounds.Height - image.Height) / 2,
					imgWitdh,
					imgHeight);
			}
		}
	}
}
