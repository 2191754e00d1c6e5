/*
 * JSON shape of a group of scene-specific parameters: three string identifiers, a string fee ratio
 * and two flags.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    public class AliRetCommParams
    {
        [JsonProperty("foodOrderType")]
        public string? FoodOrderType { get; set; }

        [JsonProperty("parkId")]
        public string? ParkId { get; set; }



        [JsonProperty("vehicleNo")]
        public string? VehicleNo { get; set; }

        [JsonProperty("feeRatio")]
        public string? FeeRatio { get; set; }

        /// <summary>
        /// Both flags start false and are non-nullable, so they are sent as false unless set.
        /// </summary>
        [JsonProperty("costSubsidy")]
        public bool CostSubsidy { get; set; } = false;

        [JsonProperty("preauthTransaction")]
        public bool PreauthTransaction { get; set; } = false;

    }
}
