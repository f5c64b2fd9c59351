/*
 * Holds a read-only list of user functions and lets callers add one by display name, execute it or
 * delete it.
 */
using System.Collections.Generic;

namespace torneTec.Common.UserFunctions {

  public interface IUserFunctionsManager {

    IReadOnlyList<IUserFunction> UserFunctions { get; }

    IUserFunction AddUserFunction(string displayName);

    void ExecuteUserFunction(IUserFunction userFunction);

    void DeleteUserFunction(IUserFunction userFunction);
  }
}
