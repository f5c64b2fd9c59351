namespace torneTec.Common.Types.Drawing
{
    /// <summary>
    /// Shape of an LED drawn by the LED renderer, with or without a reflection at the bottom right.
    /// </summary>
    public enum LedRendererStyle
    {
        Circle,
        Square,
        CircleReflectedBottomRight,
        SquareReflectedBottomRight,
    }

    /// <summary>
    /// Frame drawn around an LED.
    /// </summary>
    public enum LedRendererFrame
    {
        None,
        Simple,
        Raised,
        Sunken,
    }
}
