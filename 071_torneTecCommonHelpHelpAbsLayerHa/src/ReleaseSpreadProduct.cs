namespace torneTec.Common.Help.HelpAbsLayerHandler
{
    /// <summary>
    /// A product entry of a help mapping with the help release it came from; IsReleaseSpread marks
    /// a product whose name and version stand in more than one mapping.
    /// </summary>
    public class ReleaseSpreadProduct
    {
        public string Name { get; set; }

        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }

        public string HelpReleaseVersion { get; set; }

        public bool IsReleaseSpread { get; set; }
    }
}
