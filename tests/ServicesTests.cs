/*
 * xUnit tests that call Services directly: a login with these credentials must be refused as
 * invalid, with the username echoed in the message, and machine M1 must be reported as
 * unregistered with no features.
 */
using AT.NinjaScriptLicense.Helpers;
using Xunit;

public class ServicesTests
{
    [Fact]
    public void LoginRefusesTheUserGiven()
    {
        var response = Services.Login(new LoginRequest { Username = "alice", Password = "secret", MachineId = "M1", MachineName = "box" });
        Assert.Equal(LoginResults.InvalidCredentials, response.Result);
        Assert.Contains("alice", response.Message);
    }

    [Fact]
    public void GetEnabledFeaturesRefusesAnUnregisteredMachine()
    {
        var response = Services.GetEnabledFeatures(new GetEnabledFeaturesRequest { MachineId = "M1" });
        Assert.Equal(GetEnabledFeaturesResults.UnregisteredMachine, response.Result);
        Assert.Empty(response.EnabledFeatures);
    }
}
