/*
 * Deserializes an account-detail query. It holds a total count sent as a string and a list of
 * QueryPayInfo entries, each with a current and an original response message.
 */
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    public class NmrsQryEntpAccountDetailResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("total")]
        public string Total { get; set; }

        [Newtonsoft.Json.JsonProperty("queryPayNewVos")]
        public List<QueryPayInfo> QueryPayNewVos { get; set; }
    }


    public class QueryPayInfo
    {
        [Newtonsoft.Json.JsonProperty("respMsg")]
        public string RespMsg { get; set; }

        [Newtonsoft.Json.JsonProperty("origRespMsg")]
        public string OrigRespMsg { get; set; }
    }
}
