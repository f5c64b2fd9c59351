/*
 * Holds the settings for a copy-to action: the source side, the transfer depth and type, and an
 * advanced copy action name, all fixed in the constructor and read-only afterwards.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Controls
{
    #region Using Directives

    using torneTec.AutosarCompare.Components.Comparator;

    using DevExpress.Mvvm;


    #endregion Using Directives

    internal class CopyToCommandParameter
    {
        #region Constructors and Destructors

        /// <summary>
        /// No argument is checked, so a null action name is stored as given and returned unchanged
        /// by its property.
        /// </summary>
        public CopyToCommandParameter(
            Side sourceSide,
            TransferDepth transferDepth,
            TransferType transferType,
            string advancedCopyActionName)
        {
            this.SourceSide = sourceSide;
            this.TransferDepth = transferDepth;
            this.TransferType = transferType;
            this.AdvancedCopyActionName = advancedCopyActionName;
        }

        #endregion Constructors and Destructors

        #region Properties

        internal string AdvancedCopyActionName { get; }

        internal Side SourceSide { get; }

        internal TransferDepth TransferDepth { get; }

        internal TransferType TransferType { get; }

        #endregion Properties
    }
}
