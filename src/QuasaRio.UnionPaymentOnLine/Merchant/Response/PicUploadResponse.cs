/*
 * Deserializes a picture-upload reply. Its file_path and file_size values match the same-named
 * keys of UploadedDocument and PictureInfo.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    public class PicUploadResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("file_path")]
        public string? FilePath { get; set; }    // 文件路径

        [Newtonsoft.Json.JsonProperty("file_type")]
        public string? FileType { get; set; }    // 文件类型

        [Newtonsoft.Json.JsonProperty("file_size")]
        public string? FileSize { get; set; }    // 文件大小

        [Newtonsoft.Json.JsonProperty("accesser_reg_id")]
        public string? AccesserRegId { get; set; }    // 接入方注册号
    }
}
