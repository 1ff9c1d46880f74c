/*
 * Data shapes for asking the licensing service which features a machine may use: the request
 * carries a machine id, and the response carries a result code and feature names.
 */
using AT.Helpers;
using System.Web;

#pragma warning disable 1591
namespace AT.NinjaScriptLicense.Helpers
{
    #region Communications Classes

    public enum GetEnabledFeaturesResults { Success, UnregisteredMachine, MachineIsNotEnabled, UserIdNotKnown, UserNotAuthorized }

    public class GetEnabledFeaturesRequest
    {
        public string MachineId;
    }

    public class GetEnabledFeaturesResponse
    {
        public GetEnabledFeaturesResults Result;
        /// <summary>
        /// Read together with Result, which tells whether the lookup succeeded.
        /// </summary>
        public string[] EnabledFeatures;
    }

    #endregion
}
