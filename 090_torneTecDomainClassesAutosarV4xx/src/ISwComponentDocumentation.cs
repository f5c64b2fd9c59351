using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// CP Software Component Documentation (Classic Platform)
    /// </summary>
    public interface ISwComponentDocumentation : IAutosarObject, IHasVariationPoint
	{
        #region properties CompleteStructure/Chapters
        #region properties SwCarbDoc

        /// <summary>
        /// Gets/sets the composition SwCarbDoc (which is a subelement of the parent's XML element (no intermediate XML element is generated)). This is a proxy that allows to delete or create elements of that composition.
        /// </summary>
        IChapter SwCarbDoc { get; set; }

        /// <summary>
        /// Creates a new element of type Chapter. Returns it. Because the element gets contained as subelement (no XML element separates them), the object this element is contained in gets 'incarnated', too.
        /// </summary>
        IChapter CreateSwCarbDoc(string shortName = null);
        #endregion properties SwCarbDoc
        #region properties SwDiagnosticsNotes

        /// <summary>
        /// Gets/sets the composition SwDiagnosticsNotes (which is a subelement of the parent's XML element (no intermediate XML element is generated)). This is a proxy that allows to delete or create elements of that composition.
        /// </summary>
        IChapter SwDiagnosticsNotes { get; set; }

        /// <summary>
        /// Creates a new element of type Chapter. Returns it. Because the element gets contained as subelement (no XML element separates them), the object this element is contained in gets 'incarnated', too.
        /// </summary>
        IChapter CreateSwDiagnosticsNotes(string shortName = null);
        #endregion properties SwDiagnosticsNotes
        #region properties SwFeatureDef

        /// <summary>
        /// Gets/sets the composition SwFeatureDef (which is a subelement of the parent's XML element (no intermediate XML element is generated)). This is a proxy that allows to delete or create elements of that composition.
        /// </summary>
        IChapter SwFeatureDef { get; set; }

        /// <summary>
        /// Creates a new element of type Chapter. Returns it. Because the element gets contained as subelement (no XML element separates them), the object this element is contained in gets 'incarnated', too.
        /// </summary>
        IChapter CreateSwFeatureDef(string shortName = null);
        #endregion properties SwFeatureDef
        #region properties SwFeatureDesc

        /// <summary>
        /// Gets/sets the composition SwFeatureDesc (which is a subelement of the parent's XML element (no intermediate XML element is generated)). This is a proxy that allows to delete or create elements of that composition.
        /// </summary>
        IChapter SwFeatureDesc { get; set; }

        /// <summary>
        /// Creates a new element of type Chapter. Returns it. Because the element gets contained as subelement (no XML element separates them), the object this element is contained in gets 'incarnated', too.
        /// </summary>
        IChapter CreateSwFeatureDesc(string shortName = null);
        #endregion properties SwFeatureDesc
        #region properties SwCalibrationNotes

        /// <summary>
        /// Gets/sets the composition SwCalibrationNotes (which is a subelement of the parent's XML element (no intermediate XML element is generated)). This is a proxy that allows to delete or create elements of that composition.
        /// </summary>
        IChapter SwCalibrationNotes { get; set; }

        /// <summary>
        /// Creates a new element of type Chapter. Returns it. Because the element gets contained as subelement (no XML element separates them), the object this element is contained in gets 'incarnated', too.
        /// </summary>
        IChapter CreateSwCalibrationNotes(string shortName = null);
        #endregion properties SwCalibrationNotes
        #region properties SwMaintenanceNotes

        /// <summary>
        /// Gets/sets the composition SwMaintenanceNotes (which is a subelement of the parent's XML element (no intermediate XML element is generated)). This is a proxy that allows to delete or create elements of that composition.
        /// </summary>
        IChapter SwMaintenanceNotes { get; set; }

        /// <summary>
        /// Creates a new element of type Chapter. Returns it. Because the element gets contained as subelement (no XML element separates them), the object this element is contained in gets 'incarnated', too.
        /// </summary>
        IChapter CreateSwMaintenanceNotes(string shortName = null);
        #endregion properties SwMaintenanceNotes
        #region properties SwTestDesc

        /// <summary>
        /// Gets/sets the composition SwTestDesc (which is a subelement of the parent's XML element (no intermediate XML element is generated)). This is a proxy that allows to delete or create elements of that composition.
        /// </summary>
        IChapter SwTestDesc { get; set; }

        /// <summary>
        /// Creates a new element of type Chapter. Returns it. Because the element gets contained as subelement (no XML element separates them), the object this element is contained in gets 'incarnated', too.
        /// </summary>
        IChapter CreateSwTestDesc(string shortName = null);
        #endregion properties SwTestDesc
        #region properties Chapters

        /// <summary>
        /// Gets the list of Chapters associated with this IAutosarObject. For details on list properties see 'class AutosarObjectCollection<T>'.
        /// </summary>
        IChapterCollection Chapters { get; }

        #endregion properties Chapters
        #endregion properties CompleteStructure/Chapters
	}
}
