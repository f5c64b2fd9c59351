/*
 * Describes a user-defined external command: label, description, command with arguments and
 * working directory, window visibility, and an image.
 */
namespace torneTec.Common.UserFunctions {
  public interface IUserFunction {
    string DisplayName { get; set; }

    string Description { get; set; }

    string Command { get; set; }

    string Arguments { get; set; }

    string WorkingDirectory { get; set; }

    bool ShowWindow { get; set; }

    void SetImage(string imageFileName);
  }
}
