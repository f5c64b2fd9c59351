namespace torneTec.InstallationManager.API.Internal.Deviations
{
    /// <summary>
    /// Provides information about a deviation between a configuration and a local product.
    /// </summary>
    public class ProductDeviationInfo
    {
        private readonly torneTec.SessionManager.Configuration.ProductDeviationInfo wrappedItem;
        private readonly ProductDeviation deviation;

        internal ProductDeviationInfo(torneTec.SessionManager.Configuration.ProductDeviationInfo wrappedItem)
        {
            this.wrappedItem = wrappedItem;
            if (wrappedItem.Deviation != null)
            {
                deviation = new ProductDeviation(wrappedItem.Deviation);
            }
        }

        public string UniqueName => wrappedItem.UniqueName;

        public string DisplayName => wrappedItem.DisplayName;

        public ProductDeviation Deviation => deviation;
    }
}
