/*
 * Represents one tree node for a ConfigurationDescriptor and builds child nodes recursively from
 * the descriptor's SubElements when it is constructed. It keeps its text and MinimumWidth in step
 * with the described instance through PropertyChanged. It paints either the descriptor's own value
 * rendering or its image, followed by single-line text, using Explorer list-view selection
 * backgrounds when visual styles allow. Selection changes are reported to the owning
 * ConfigurationForm. All items share one static ignoreDeselect flag and a single pair of lazily
 * created renderers.
 */
using torneTec.Common.Types.TreeView;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace torneTec.Visualization.PropertyGrid.Dialogs
{
  /// <summary>
  /// Implementation of <see cref="ConfigurationItem"/> class.
  /// </summary>
  public class ConfigurationItem : TreeViewItem, IDisposable
  {
    #region Constants
    /// <summary>
    /// Pixel gap used before a stand-alone image and between the image slot and the text.
    /// </summary>
    private const int LeftOffset = 2;
    #endregion

    #region Class variables
    /// <summary>
    /// A 16x16 slot is reserved for the image both when measuring MinimumWidth and when painting.
    /// </summary>
    private static readonly Size DefaultImageSize;
    /// <summary>
    /// Draws text on one line with no clipping or trimming, centred vertically, and counts trailing
    /// spaces when measuring.
    /// </summary>
    private static readonly StringFormat Format;

    //if true the deselect event during a selection change will be ignored
    private static bool ignoreDeselect = false;

    private bool disposed;

    private string text;

    /// <summary>
    /// Created on the first call to IsVisualStyleRendererSupported and shared by all items.
    /// </summary>
    private static VisualStyleRenderer itemSelectedDarkRenderer;
    private static VisualStyleRenderer itemSelectedLostFocusRenderer;
    #endregion

    #region Class constructor
    static ConfigurationItem ()
    {
      DefaultImageSize = new Size(16, 16);
      Format = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap | StringFormatFlags.MeasureTrailingSpaces);
      Format.Trimming = StringTrimming.None;
      Format.LineAlignment = StringAlignment.Center;
    }
    #endregion

    #region Constructors
    internal ConfigurationItem(ConfigurationDescriptor descriptor, ConfigurationCollectionDescriptor collectionDescriptor, ConfigurationForm form)
    {
      Descriptor = descriptor;
      CollectionDescriptor = collectionDescriptor;
      Container = form;
      Initialize();
    }

    #endregion

    #region Class properties

    /// <summary>
    /// Gets or sets the text.
    /// </summary>
    /// <value>The text.</value>
    public new string Text
    {
      get
      {
        return text;
      }

      set
      {
        // Width is measured again only when the text actually changes.
        if (text != value)
        {
          text = value;

          // Measures against the screen device context, so no control handle is needed.
          IntPtr hdc = NativeMethods.GetDC(IntPtr.Zero);
          using (Graphics g = Graphics.FromHdc(hdc))
          {
            // The image slot is added only when the descriptor has an image or paints its own
            // value; text measuring 57.2 px with an image gives 58 + 16 + 2 = 76.
            int imageWidth = 0;
            if (Descriptor is object)
            {
              if (Descriptor.Image is object
                || Descriptor.GetPaintValueSupported(new ConfigurationItemContext(Descriptor.Instance)))
              {
                imageWidth = DefaultImageSize.Width + LeftOffset;
              }
            }

            // Line breaks are removed so the width matches the single line that OnPaint draws.
            string textToMeasure = text ?? string.Empty;
            textToMeasure = textToMeasure.Replace("\r", string.Empty);
            textToMeasure = textToMeasure.Replace("\n", string.Empty);
            MinimumWidth = (int)Math.Ceiling(g.MeasureString(textToMeasure, SystemFonts.DefaultFont).Width) + imageWidth;
          }
          NativeMethods.ReleaseDC(IntPtr.Zero, hdc);
        }
      }
    }

    internal ConfigurationCollectionDescriptor CollectionDescriptor { get; set; }

    internal ConfigurationDescriptor Descriptor { get; set; }

    private static bool IsVisualStyleRendererSupported
    {
      get
      {
        if (VisualStyleRenderer.IsSupported)
        {
          // If creation fails, both renderers stay null, and creation is tried again on the next
          // call.
          if (itemSelectedDarkRenderer is null || itemSelectedLostFocusRenderer is null)
          {
            try
            {
              itemSelectedLostFocusRenderer =
                  new VisualStyleRenderer("Explorer::ListView", 1, 5);
              itemSelectedDarkRenderer =
                  new VisualStyleRenderer("Explorer::ListView", 1, 6);
            }
            catch (ArgumentException)
            {
              itemSelectedLostFocusRenderer = null;
              itemSelectedDarkRenderer = null;
            }
            catch (InvalidOperationException)
            {
              itemSelectedLostFocusRenderer = null;
              itemSelectedDarkRenderer = null;
            }
          }
          // Returns true only when both renderers exist; otherwise painting falls back to the base
          // background and the highlight text colour.
          return itemSelectedDarkRenderer is object && itemSelectedLostFocusRenderer is object;
        }
        return false;
      }
    }

    private ConfigurationForm Container { get; set; }
    #endregion

    #region Class implementation

    /// <inheritdoc/>
    public override void AddToSelection()
    {
      base.AddToSelection();
      // Notifies the form after the base selection state has been updated.
      Container?.OnSelectionChanged(EventArgs.Empty);
    }

    /// <inheritdoc/>
    public override void Deselect()
    {
      base.Deselect();
      Container?.OnSelectionChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Disposes this instance.
    /// </summary>
    public void Dispose()
    {
      // Repeated calls do nothing after the first.
      if (!disposed)
      {
        disposed = true;

        if (Items is object)
        {
          // Child items are disposed recursively, which also unsubscribes their PropertyChanged
          // handlers.
          foreach (IDisposable disposable in Items.OfType<IDisposable>())
          {
            disposable.Dispose();
          }
        }

        if (Descriptor.Instance is INotifyPropertyChanged notifyObject)
        {
          notifyObject.PropertyChanged -= new PropertyChangedEventHandler(InstancePropertyChanged);
        }
      }
    }

    /// <summary>
    /// Selects this instance.
    /// </summary>
    public override void Select()
    {
      // The flag is raised only when the item is not already selected, so deselect events caused
      // by base.Select are ignored; a single SelectionChanged is then raised after the flag is
      // reset.
      if (!IsSelected)
      {
        ignoreDeselect = true;
      }
      base.Select();

      ignoreDeselect = false;
      Container?.OnSelectionChanged(EventArgs.Empty);
    }

    /// <inheritdoc/>
    protected override void OnPaint(PaintEventArgs e)
    {
      if (Descriptor is object)
      {
        // Centres the 16 px image vertically: a bounds height of 20 gives an offset of 2.
        int imageOffset = (Bounds.Height - DefaultImageSize.Height) / 2;

        // Zero-size bounds make the text start at Bounds.X + LeftOffset when nothing is drawn
        // before it.
        Rectangle imageBounds = new Rectangle(Bounds.X, Bounds.Y + imageOffset, 0, 0);

        // Value painting takes precedence over Image; it gets the full item height and no left
        // offset.
        if (Descriptor.GetPaintValueSupported(new ConfigurationItemContext(Descriptor.Instance)))
        {
          imageBounds = new Rectangle(Bounds.X, Bounds.Y, DefaultImageSize.Width, Bounds.Height);
          PaintValueEventArgs paintEventArgs =
              new PaintValueEventArgs(new ConfigurationItemContext(Descriptor.Instance), null, e.Graphics, imageBounds);
          Descriptor.PaintValue(paintEventArgs);
        }
        else
        {
          if (Descriptor.Image is object)
          {
            imageBounds = new Rectangle(Bounds.X + LeftOffset, Bounds.Y + imageOffset, DefaultImageSize.Width, DefaultImageSize.Height);
            e.Graphics.DrawImage(Descriptor.Image, imageBounds);
          }
        }

        string textToDraw = Descriptor.Text ?? string.Empty;
        textToDraw = textToDraw.Replace("\r", string.Empty);
        textToDraw = textToDraw.Replace("\n", string.Empty);

        // The text X position follows the image slot: with an image it is X + 2 + 16 + 2 = X + 20.
        Rectangle textBounds = new Rectangle(imageBounds.X + imageBounds.Width + LeftOffset, Bounds.Y, Bounds.Width - imageBounds.Width, Bounds.Height);
        e.Graphics.DrawString(textToDraw, SystemFonts.DefaultFont, IsSelected && !IsVisualStyleRendererSupported ? SystemBrushes.HighlightText : SystemBrushes.ControlText, textBounds, Format);
      }
    }

    /// <inheritdoc/>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      if (IsVisualStyleRendererSupported)
      {
        // Uses the dark state when the tree has focus and the lost-focus state when it does not;
        // unselected items get no background painted here.
        if (IsSelected && ContainerControl.Focused)
        {
          itemSelectedDarkRenderer.DrawBackground(e.Graphics, Bounds);
        }

        if (IsSelected && !ContainerControl.Focused)
        {
          itemSelectedLostFocusRenderer.DrawBackground(e.Graphics, Bounds);
        }
      }
      else
      {
        base.OnPaintBackground(e);
      }
    }

    /// <inheritdoc/>
    protected override void OnSelectionStateChanged(SelectionStateChangedEventArgs e)
    {
      // Deselect events raised while Select is running stop here, so the form is not notified
      // about them.
      if (e.IsSelected == false && ignoreDeselect == true)
        return;

      base.OnSelectionStateChanged(e);
      Container.OnTreeViewItemsSelectionStateChanged();
    }

    private void Initialize()
    {
      if (Descriptor is object)
      {
        // Subscribed here and unsubscribed in Dispose.
        if (Descriptor.Instance is INotifyPropertyChanged notifyObject)
        {
          notifyObject.PropertyChanged += new PropertyChangedEventHandler(InstancePropertyChanged);
        }

        // Assigned after Descriptor is set, so the measured width includes the image slot.
        Text = Descriptor.Text;

        if (Descriptor is object && Descriptor.SubElements is object)
        {
          foreach (ConfigurationDescriptor descriptor in Descriptor.SubElements.Items)
          {
            // Children share this item's form and receive SubElements as their
            // CollectionDescriptor, so the whole subtree is built during construction.
            Items.Add(new ConfigurationItem(descriptor, Descriptor.SubElements, Container));
          }
        }
      }
    }

    private void InstancePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Reassigning Text measures the width again only when the text differs; the item is
      // repainted in either case.
      Text = Descriptor.Text;
      Invalidate();
    }

    #endregion
  }
}
