using System.Threading.Tasks;
using QuasaRio.UnionPaymentOnLine.Merchant.Request;
using QuasaRio.UnionPaymentOnLine.Merchant.Response;

namespace QuasaRio.UnionPaymentOnLine.Merchant;

/// <summary>
/// Merchant onboarding and maintenance operations. Most members return a typed response through a
/// Task. RegisterMerchantConfirm, AlterMerchantConfirm and QueryAreaData return a string
/// synchronously. AlterSignRequest is taken by both AlterMerchantConfirmAutoMode and
/// AlterMerchantConfirm, so the same request fields serve the Task-based and the string-returning
/// confirmation.
/// </summary>
public interface IMerchantToolsOnLine
{
    #region 商户入驻接口

    /// <summary>
    /// 商户入驻请求
    /// </summary>
    /// <param name="registerMerchant"></param>
    /// <returns></returns>
    Task<ComplexUploadResponse> RegisterMerchant(ComplexUploadRequest registerMerchant);
    
    /// <summary>
    /// 商户入驻请求auto模式
    /// </summary>
    /// <param name="registerMerchantConfirm"></param>
    /// <returns></returns>
    string RegisterMerchantConfirm(AgreementSignRequest registerMerchantConfirm);

    /// <summary>
    /// 查询已入驻商户
    /// </summary>
    /// <param name="registerMerchant"></param>
    /// <returns></returns>
    Task<ApplyQryResponse> QueryMerchant(ApplyQryRequest registerMerchant);

    /// <summary>
    /// 商户绑定账号校验请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<RequestAccountVerifyResponse> RequestAccountVerify(RequestAccountVerifyRequest request);

    /// <summary>
    /// 对公账户汇款金额验证请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<CompanyAccountVerifyResponse> CompanyAccountVerify(CompanyAccountVerifyRequest request);
    /// <summary>
    /// 对公账户变更详情查询请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NmrsQryEntpAccountDetailResponse> QueryCompanyAccount(NmrsQryEntpAccountDetailRequest request);

    #endregion

    #region 商户维护

    /// <summary>
    /// 商户维护申请
    /// </summary>
    /// <param name="merchant"></param>
    /// <returns></returns>
    Task<ComplexAlterAcctinfoResponse> AlterMerchant(ComplexAlterAcctinfoRequest merchant);

    /// <summary>
    /// 商户维护申请处理请求auto模式
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<AlterSignResponse> AlterMerchantConfirmAutoMode(AlterSignRequest request);

    /// <summary>
    /// 商户维护申请处理请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    string AlterMerchantConfirm(AlterSignRequest request);

    /// <summary>
    /// 商户进件信息修改结果查询
    /// </summary>
    /// <param name="query"></param>
    /// <returns></returns>
    Task<AlterQryResponse> QueryAlterMerchant(AlterQryRequest query);

    #endregion

    #region 证件信息维护

    /// <summary>
    /// 个人证件信息维护请求
    /// </summary>
    Task<NmrsCertChangeResponse> ChangeNmrsCert(NmrsCertChangeRequest request);

    /// <summary>
    /// 企业证件信息维护请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NmrsMchntCertChangeResponse> ChangeNmrsMchntCert(NmrsMchntCertChangeRequest request);

    /// <summary>
    /// 企业法定代表人证件信息维护请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NmrsLegalmanCertChangeResponse> ChangeNmrsLegalmanCert(NmrsLegalmanCertChangeRequest request);

    /// <summary>
    /// 证件信息维护结果处理请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NmrsCertChangeSignResponse> ChangeNmrsCertSign(NmrsCertChangeSignRequest request);

    #endregion

    #region 账号信息维护

    /// <summary>
    /// 个人账户信息维护-发送验证金请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<AcctchangeSendAmtResponse> AcctChangeSend(AcctchangeSendAmtRequest request);

    /// <summary>
    /// 个人账户信息维护-验证金额验证请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<AcctchangeVerifyAmtResponse> AcctChangeVerify(AcctchangeVerifyAmtRequest request);

    #endregion

    #region 材料上传

    /// <summary>
    /// 商户材料图片上传请求
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<PicUploadResponse> UploadPic(PicUploadRequest request);

    #endregion

    #region 门店、应用及材料维护

    /// <summary>
    /// 门店信息修改
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NmrsStoreChangeResponse> ChangeNmrsStore(NmrsStoreChangeRequest request);

    /// <summary>
    /// 门店信息修改签名确认
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<StoreChangeSignResponse> ChangeStoreSign(StoreChangeSignRequest request);

    /// <summary>
    /// 门店增加信息修改
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NmrsStoreAddChangeResponse> ChangeNmrsStoreAdd(NmrsStoreAddChangeRequest request);

    /// <summary>
    /// 门店增加信息修改签名确认
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<StoreAddChangeSignResponse> ChangeStoreAddSign(StoreAddChangeSignRequest request);

    /// <summary>
    /// 应用增加信息修改
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NrmsMappChangeResponse> ChangeNrmsMapp(NrmsMappChangeRequest request);

    /// <summary>
    /// 应用增加信息修改签名确认
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NrmsMappChangeSignResponse> ChangeNrmsMappSign(NrmsMappChangeSignRequest request);

    /// <summary>
    /// 更换修改商户证件照片
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NmrsDocChangeResponse> ChangeNmrsDoc(NmrsDocChangeRequest request);

    /// <summary>
    /// 重新上传影像文件
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<NmrsDmPicReUploadResponse> ReUploadNmrsDmPic(NmrsDmPicReUploadRequest request);

    /// <summary>
    /// 商户终端信息查询
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<TerminalsQryResponse> QueryTerminals(TerminalsQryRequest request);

    /// <summary>
    /// 商户所属代理或主管信息查询
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<SubmchntListQryResponse> QuerySubmchntList(SubmchntListQryRequest request);

    #endregion

    #region 辅助工具

    /// <summary>
    /// 支行查询请求
    /// </summary>
    /// <param name="query"></param>
    /// <returns></returns>
    Task<BranchBankResponse> QueryBranchBank(BranchBankRequest query);

    /// <summary>
    /// 数据字典下载接口
    /// </summary>
    /// <param name="query"></param>
    /// <returns></returns>
    string QueryAreaData(DataDownloadRequest query);

    /// <summary>
    /// 获取银行、账户类型列表
    /// </summary>
    /// <param name="query"></param>
    /// <returns></returns>
    Task<BfnNameListQryResponse> QueryBfnNameList(BfnNameListQryRequest query);

    #endregion
}
