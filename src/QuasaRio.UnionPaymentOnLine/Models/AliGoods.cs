/*
 * JSON shape of one goods entry, each property bound to its wire key by JsonProperty. Quantity,
 * Price, Discount and SubOrderAmount are plain ints, so with default Newtonsoft settings an unset
 * one is written as 0 rather than left out.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    public class AliGoods
    {
        [JsonProperty("goodsId")]
        public string? GoodsId { get; set; }


        [JsonProperty("goodsName")]
        public string? GoodsName { get; set; }

        [JsonProperty("quantity")]
        public int Quantity { get; set; }

        /// <summary>
        /// Whole numbers only; a fractional price cannot be carried in this field.
        /// </summary>
        [JsonProperty("price")]
        public int Price { get; set; }


        [JsonProperty("goodsCategory")]
        public string? GoodsCategory { get; set; }

        [JsonProperty("body")]
        public string? Body { get; set; }


        [JsonProperty("unit")]
        public string? Unit { get; set; }

        [JsonProperty("discount")]
        public int Discount { get; set; }


        [JsonProperty("subMerchantId")]
        public string? SubMerchantId { get; set; }

        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }

        [JsonProperty("subOrderAmount")]
        public int SubOrderAmount { get; set; }
    }
}
