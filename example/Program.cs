/*
 * Logs in with the username, password and machine id given as the first three arguments, prints
 * the outcome, then lists the features enabled for that machine id.
 */
using System;
using AT.NinjaScriptLicense.Helpers;

class Program
{
    static void Main(string[] args)
    {
        var login = Services.Login(new LoginRequest { Username = args[0], Password = args[1], MachineId = args[2], MachineName = Environment.MachineName });
        Console.WriteLine(login.Result + ": " + login.Message);
        var features = Services.GetEnabledFeatures(new GetEnabledFeaturesRequest { MachineId = args[2] });
        Console.WriteLine(features.Result + ": " + string.Join(", ", features.EnabledFeatures));
    }
}
