namespace torneTec.FirmwareManager.Gui.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Custom control with a header and content property.
    /// </summary>
    public sealed class HeaderedContentControl : ContentControl
    {
        /// <summary>
        /// The header property.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(
            "Header", typeof(object), typeof(HeaderedContentControl), new PropertyMetadata());

        /// <summary>
        /// The header template property.
        /// </summary>
        public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register(
            "HeaderTemplate", typeof(ControlTemplate), typeof(HeaderedContentControl), new PropertyMetadata());

        /// <summary>
        /// The is content focused property.
        /// </summary>
        public static readonly DependencyProperty IsContentFocusedProperty = DependencyProperty.Register(
            "IsContentFocused", typeof(bool), typeof(HeaderedContentControl), new PropertyMetadata());

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderedContentControl"/> class.
        /// </summary>
        public HeaderedContentControl()
        {
            // The header starts as an empty ContentControl rather than null, so HasHeader is true
            // until Header is explicitly set to null.
            Header = new ContentControl();
            // The default template is taken from that freshly created ContentControl, so the cast
            // cannot fail here.
            HeaderTemplate = (Header as ContentControl)!.Template;
        }

        /// <summary>Gets or sets the header content.</summary>
        [System.ComponentModel.Bindable(true)]
        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Gets or sets the header template.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        public ControlTemplate HeaderTemplate
        {
            get { return (ControlTemplate)GetValue(HeaderTemplateProperty); }
            set { SetValue(HeaderTemplateProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a header.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
        public bool HasHeader
        {
            // Only an explicit null makes this false; the constructor's default header counts as a
            // header.
            get { return Header != null; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the content of this instance is focused.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        public bool IsContentFocused
        {
            // With no default value in the metadata, an unset property reads as false.
            get { return (bool)GetValue(IsContentFocusedProperty); }
            set { SetValue(IsContentFocusedProperty, value); }
        }
    }
}
