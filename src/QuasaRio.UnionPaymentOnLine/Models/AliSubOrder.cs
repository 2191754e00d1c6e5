/*
 * JSON shape of one sub-order, pairing the mid and merOrderId keys with a whole-number
 * totalAmount.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    public class AliSubOrder
    {
        [JsonProperty("mid")]
        public string? Mid { get; set; }

        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }

        [JsonProperty("totalAmount")]
        public int TotalAmount { get; set; }
    }
}
