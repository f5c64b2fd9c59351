namespace torneTec.Common.Windows.Frame.ComponentModel
{
	using System;

	/// <summary>
	/// This exception is thrown if there is a problem during the start of a component.
	/// </summary>
	internal class ComponentStartupException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ComponentStartupException"/> class.
		/// </summary>
		/// <param name="inner">
		/// The exception which describes the cause of the error.
		/// </param>
		/// <param name="componentName">
		/// The name of the component where the error occurred.
		/// </param>
		internal ComponentStartupException(Exception inner, string componentName)
			: base(inner.Message, inner)
		{
			// The message is copied from the inner exception, so it reads as the original failure.
			// ComponentName adds which component was starting.
			ComponentName = componentName;
		}

		internal string ComponentName { get; private set; }
	}
}
