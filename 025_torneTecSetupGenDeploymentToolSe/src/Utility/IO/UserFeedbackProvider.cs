using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.IO
{
    /// <summary>
    /// Asks the console user to confirm: the question is printed with "(y/n)" and only an answer
    /// of "y" or "yes" (any case) confirms. No input (end of stream) declines.
    /// </summary>
    public class UserFeedbackProvider : IUserFeedbackProvider
    {
        public bool RequestUserDecision(string question)
        {
            Console.Out.Write(question + " (y/n) ");
            var answer = Console.In.ReadLine()?.Trim();
            return string.Equals(answer, "y", StringComparison.OrdinalIgnoreCase) || string.Equals(answer, "yes", StringComparison.OrdinalIgnoreCase);
        }
    }
}
