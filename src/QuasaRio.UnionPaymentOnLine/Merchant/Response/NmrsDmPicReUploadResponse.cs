namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// 重新上传影像文件
    /// </summary>
    public class NmrsDmPicReUploadResponse : BaseResponse
    {

    }
}
