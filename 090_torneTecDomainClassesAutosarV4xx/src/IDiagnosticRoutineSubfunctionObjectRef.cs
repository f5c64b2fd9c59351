namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a reference to a diagnostic routine subfunction.
    /// </summary>
    public interface IDiagnosticRoutineSubfunctionObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the <see cref="DiagnosticRoutineSubfunctionSubtypesEnum"/>.
        /// </summary>
        DiagnosticRoutineSubfunctionSubtypesEnum Dest
        {
            // Dest records which subtype the reference points to, so the TargetAs properties below
            // can only be meaningful for the matching subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        IDiagnosticRoutineSubfunction Target
        {
            // Target holds the referenced subfunction as its common base type; a caller needing
            // subtype members should use the matching TargetAs property instead.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestRoutineResults"/>.
        /// </summary>
        IDiagnosticRequestRoutineResults TargetAsDiagnosticRequestRoutineResults
        {
            // Typed view of Target for the request-results subtype, offered alongside the start
            // and stop views.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticStartRoutine"/>.
        /// </summary>
        IDiagnosticStartRoutine TargetAsDiagnosticStartRoutine
        {
            // Typed view of Target for the start-routine subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticStopRoutine"/>.
        /// </summary>
        IDiagnosticStopRoutine TargetAsDiagnosticStopRoutine
        {
            // Typed view of Target for the stop-routine subtype.
            get;
            set;
        }
    }
}
