using System;

namespace torneTec.SetupGen.Bootstrapper.ErrorStates
{
    /// <summary>
    /// Process-wide error levels, one per setup phase. Every member is static, so all callers share
    /// the same values.
    /// </summary>
    public class ErrorState
    {
        /// <summary>
        /// Gets or sets an <see cref="T:System.Int32">integer</see> that shows if the PreMsi configured actionstake place.
        /// </summary>
        /// <value>The pre MSI error level_3.</value>
        public static int PreMsiErrorLevel_3 { get; set; }

        /// <summary>
        /// Gets or sets an <see cref="T:System.Int32">integer</see> that shows if the Execute configured actionstake place.
        /// </summary>
        /// <value>The execute error level_4.</value>
        public static int ExecuteErrorLevel_4 { get; set; }

        /// <summary>
        /// Gets or sets an <see cref="T:System.Int32">integer</see> that shows if the InternalBSaction configured actionstake place.
        /// </summary>
        /// <value>The internal BS error level_5.</value>
        public static int InternalBSActionStoreErrorLevel_5 { get; set; }

        /// <summary>
        /// Gets or sets an <see cref="T:System.Int32">integer</see> that shows if the GUIActionMSI configured actionstake place.
        /// </summary>
        /// <value>The GUI MSI error level_6.</value>
        public static int GuiMsiErrorLevel_6 { get; set; }

        /// <summary>
        /// Gets or sets an <see cref="T:System.Int32">integer</see> that shows if the PostMSI configured actionstake place.
        /// </summary>
        /// <value>The post MSI error level_7.</value>
        public static int PostMsiErrorLevel_7 { get; set; }

        /// <summary>
        /// Gets an <see cref="T:System.Int32">integer</see> that shows the sum of all error states.
        /// </summary>
        /// <value>The error level collected.</value>
        public static int ErrorLevelCollected
        {
            // Example: ExecuteErrorLevel_4 = -1000 with the other four at 0 gives -1000. A phase
            // only counts once it has stored a non-zero value.
            get
            {
                //if any of the values != 0 an error has occured and bootstrapper will exit with error
                return PreMsiErrorLevel_3 + ExecuteErrorLevel_4 + InternalBSActionStoreErrorLevel_5 + GuiMsiErrorLevel_6 + PostMsiErrorLevel_7;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorState"/> class and sets the errorcodes to 0.
        /// </summary>
        public ErrorState()
        {
            // These setters reset static state, so creating any instance clears every phase's
            // level for the whole process.
            PreMsiErrorLevel_3 = 0;
            ExecuteErrorLevel_4 = 0;
            InternalBSActionStoreErrorLevel_5 = 0;
            GuiMsiErrorLevel_6 = 0;
            PostMsiErrorLevel_7 = 0;
        }
    }
}
