/*
 * Maps a JSON add-on listing onto nested classes: a total count, then an array of results, each
 * holding app information that may carry a license block, which AddonUtil.IsValid checks. Apart
 * from Total, every property is a nullable string, and a JSON key that is absent leaves its
 * property null.
 */
using System.Text.Json.Serialization;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class AddonInformation
    {
        /// <summary>
        /// Declared unsigned, so a negative total in the JSON cannot be read into it.
        /// </summary>
        [JsonPropertyName("total")]
        public uint Total { get; set; }

        [JsonPropertyName("results")]
        public AddonResult[]? Results { get; set; }
    }

    public class AddonResult
    {
        [JsonPropertyName("appinfo")]
        public AddonAppInformation? AppInformation { get; set; }
    }

    public class AddonAppInformation
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("packageName")]
        public string? PackageName { get; set; }

        [JsonPropertyName("version")]
        public string? Version { get; set; }

        [JsonPropertyName("vender")]
        public string? Vender { get; set; }

        [JsonPropertyName("status")]
        public string? Status { get; set; }

        [JsonPropertyName("autoStart")]
        public string? AutoStart { get; set; }

        [JsonPropertyName("license")]
        public AddonLicense? License { get; set; }

    }

    public class AddonLicense
    {
        [JsonPropertyName("status")]
        public string? Status { get; set; }

        [JsonPropertyName("startDate")]
        public string? StartDate { get; set; }

        [JsonPropertyName("endDate")]
        public string? EndDate { get; set; }

        [JsonPropertyName("trialDays")]
        public string? TrialDays { get; set; }

        [JsonPropertyName("trialDaysLeft")]
        public string? TrialDaysLeft { get; set; }

        [JsonPropertyName("type")]
        public string? LicenseType { get; set; }
    }

    public class AddonUtil
    {
        /// <summary>
        /// True only when Status equals "valid" exactly, case included; a null Status gives false.
        /// </summary>
        public static bool IsValid(AddonLicense value) =>
            value.Status == "valid";
    }
}
