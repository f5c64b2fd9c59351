namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Interface for the new progress classes
	/// </summary>
	public interface IProgressActivity
	{
		/// <summary>
		/// Identifies the activity; it is read-only once the activity exists.
		/// </summary>
		string Name
		{
			get;
		}

		string Description
		{
			get;
			set;
		}

		int StepCount
		{
			get;
			set;
		}

		/// <summary>
		/// Progress within StepCount.
		/// </summary>
		int CurrentStep
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a nested activity below this one.
		/// </summary>
		IProgressActivity AddSubActivity(string name);
	} //ifc IProgressActivity

} //ns torneTec.Common.ProgressWindow
