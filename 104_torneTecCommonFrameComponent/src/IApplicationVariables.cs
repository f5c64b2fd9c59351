/*
 * Named string values, with a getter that may return null and a Try variant.
 */
namespace torneTec.Common.FrameComponent {
	public interface IApplicationVariables {
		void SetValue(string name, string value);
		
		string? GetValue(string name);
		bool TryGetValue(string name, out string? value);
	}
}
