namespace torneTec.Common.Help.HelpAbsLayerHandler
{
    /// <summary>
    /// A help command as the handler receives it; mapping selection reads the caller's product id.
    /// </summary>
    public class Command
    {
        public string ProductUniqueId { get; set; }
    }
}
