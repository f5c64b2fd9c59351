/*
 * A content control with a header, whose text, image, close-button visibility, corner radius and
 * active flag are dependency properties for its template to bind to. The constructor hooks routed
 * events that bubble up from inside the control. Focus entering or leaving anywhere inside sets or
 * clears IsActive, and a click on the Button named "headerCloseButton" is raised again as the
 * bubbling CloseButtonClick event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace torneTec.FirmwareManager.Gui;

public class CustomHeaderedContentControl : ContentControl
{
	public static readonly DependencyProperty CornerRadiusProperty;

	public static readonly DependencyProperty HeaderTextProperty;

	public static readonly DependencyProperty HeaderImageProperty;

	public static readonly DependencyProperty CloseButtonVisibilityProperty;

	public static readonly DependencyProperty IsActiveProperty;

	public static readonly RoutedEvent CloseButtonClickEvent;

	static CustomHeaderedContentControl()
	{
		// Makes WPF look up a default style keyed by this type, so the control's appearance comes
		// from that style rather than from ContentControl's.
		DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomHeaderedContentControl), new FrameworkPropertyMetadata(typeof(CustomHeaderedContentControl)));
		var defaultValue = new CornerRadius(4, 4, 0, 0);

		// The default radius rounds only the two top corners. Inherits lets nested elements pick
		// up the value, and AffectsMeasure remeasures the control when the value changes.
		var defaultMetadata = new FrameworkPropertyMetadata
		{
			DefaultValue = defaultValue, Inherits = true, AffectsMeasure = true
		};

		// Reuses Border's CornerRadius property instead of registering a new one, so the same
		// property identity can be set here and inherited by a Border in the template.
		CornerRadiusProperty = Border.CornerRadiusProperty.AddOwner(typeof(CustomHeaderedContentControl), defaultMetadata);
		HeaderTextProperty = DependencyProperty.Register(nameof(HeaderText), typeof(string), typeof(CustomHeaderedContentControl));
		HeaderImageProperty = DependencyProperty.Register(nameof(HeaderImage), typeof(ImageSource), typeof(CustomHeaderedContentControl));
		// Hidden hides the close button but still reserves its layout space, unlike Collapsed.
		CloseButtonVisibilityProperty = DependencyProperty.Register(nameof(CloseButtonVisibility), typeof(Visibility), typeof(CustomHeaderedContentControl), new PropertyMetadata(Visibility.Hidden));

		IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(CustomHeaderedContentControl));
		CloseButtonClickEvent = EventManager.RegisterRoutedEvent(nameof(CloseButtonClickEvent), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CustomHeaderedContentControl));
	}

	public CustomHeaderedContentControl()
	{
		AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(button_Click));
		AddHandler(GotFocusEvent, new RoutedEventHandler(control_GotFocus));
		AddHandler(LostFocusEvent, new RoutedEventHandler(control_LostFocus));
		AddHandler(MouseDownEvent, new RoutedEventHandler(panel_MouseDown));
	}


	public bool IsActive
	{
		get => (bool)GetValue(IsActiveProperty);
		set => SetValue(IsActiveProperty, value);
	}

	public CornerRadius CornerRadius
	{
		get => (CornerRadius)GetValue(CornerRadiusProperty);
		set => SetValue(CornerRadiusProperty, value);
	}

	public string HeaderText
	{
		get => (string)GetValue(HeaderTextProperty);
		set => SetValue(HeaderTextProperty, value);
	}

	public ImageSource HeaderImage
	{
		get => (ImageSource)GetValue(HeaderImageProperty);
		set => SetValue(HeaderImageProperty, value);
	}

	public Visibility CloseButtonVisibility
	{
		get => (Visibility)GetValue(CloseButtonVisibilityProperty);
		set => SetValue(CloseButtonVisibilityProperty, value);
	}

	public event RoutedEventHandler CloseButtonClick
	{
		add => AddHandler(CloseButtonClickEvent, value);
		remove => RemoveHandler(CloseButtonClickEvent, value);
	}


	private void OnCloseButtonClick()
	{
		RaiseEvent(new RoutedEventArgs(CloseButtonClickEvent));
	}


	private void panel_MouseDown(object sender, RoutedEventArgs e)
	{
		var content = Content as UIElement;
	}


	private void control_GotFocus(object sender, RoutedEventArgs e)
	{
		IsActive = true;
	}

	private void control_LostFocus(object sender, RoutedEventArgs e)
	{
		IsActive = false;
	}

	private void button_Click(object sender, RoutedEventArgs e)
	{
		// Clicks from any other button pass through without raising CloseButtonClick.
		if (e.OriginalSource is Button clickedButton)
		{
			if (clickedButton.Name == "headerCloseButton")
			{
				OnCloseButtonClick();
			}
		}
	}
}
