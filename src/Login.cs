/*
 * Request and response shapes for logging a machine into the licensing service under a user
 * account, with a result code explaining any refusal.
 */
using AT.Helpers;

#pragma warning disable 1591

namespace AT.NinjaScriptLicense.Helpers
{
    /// <summary>
    /// Failure values separate bad credentials from machine registration conflicts and limits.
    /// </summary>
    public enum LoginResults { Success, InvalidCredentials, MachineIsRegisteredToADifferentAccount, MachineIsNotEnabled, TooManyMachinesRegistered }

    public class LoginRequest
    {
        public string Username;
        public string Password;
        public string MachineId;
        public string MachineName;
    }

    public class LoginResponse
    {
        public LoginResults Result;
        public string Message;
    }
}
