using torneTec.AutosarCompare.Components.Comparator;


namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces {

    /// <summary>
    /// This class stores supplementary information that refine the solution process.
    /// </summary>
    public class SolutionData {
        /// <summary>
        /// Initializes a new instance of the <see cref="SolutionData"/> class
        /// </summary>
        public SolutionData() {
        }
        /// <summary>
        /// Gets or sets the the chosen <see cref="Side"/>.
        /// </summary>
        public Side? SelectedSide { get; set; }
        /// <summary>
        /// Gets or sets the previously solved <see cref="IComparison"/>.
        /// </summary>
        public IComparison PreviouslySolved { get; set;}
        /// <summary>
        /// Gets or sets the <see cref="ComparisonResult"/>.
        /// </summary>
        public ComparisonResult Result { get; set; }
    }
}
