/*
 * Each method calls WebAPIUtils.QueryServer with the shared base address plus its own job name,
 * and returns the typed response.
 */
using AT.Helpers;

#pragma warning disable 1591

namespace AT.NinjaScriptLicense.Helpers
{
    public static class Services
    {
        /// <summary>
        /// Read once when the class is first used. The LICENSE_SERVICE_URL environment variable
        /// overrides the built-in default, and its value must end so that a job name can be
        /// appended directly.
        /// </summary>
        private static readonly string urlBase = System.Environment.GetEnvironmentVariable("LICENSE_SERVICE_URL") ?? "https://api.licenseservice.example/API.ashx?job=";

        public static LoginResponse Login(LoginRequest request)
        {
            return WebAPIUtils.QueryServer<LoginRequest, LoginResponse>(urlBase + "Login", request, 10000); // 10 seconds
        }

        public static GetEnabledFeaturesResponse GetEnabledFeatures(GetEnabledFeaturesRequest request)
        {
            return WebAPIUtils.QueryServer<GetEnabledFeaturesRequest, GetEnabledFeaturesResponse>(urlBase + "GetEnabledFeatures", request, 10000); // 10 seconds
        }
    }
}
