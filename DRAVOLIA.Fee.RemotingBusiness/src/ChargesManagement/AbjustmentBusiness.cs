/*
 * Passes every account-adjustment operation to a remote counterpart through the Request method
 * inherited from CommonRepository<MF_Abjustment>, with no logic of its own. Plain values such as
 * ids, user names, flags and dates are formatted into a query string after the operation name.
 * Models, paging, id dictionaries and lists go as the second argument instead, and
 * WritebackAbjustInfo uses both. createAbjustment returns AbjustMentSaveModel items, which is the
 * type CreateAbjustMemt and the four *ToOther methods accept. The constructor sets ClassName, the
 * only state the class itself sets.
 */
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    /// <summary>
    /// The class declares no fields or helpers of its own. Every method below is one Request call,
    /// with either a plain operation string or a string plus one payload object.
    /// </summary>
    [Regist(Type = typeof(IAbjustmentBusiness))]
    public class AbjustmentBusiness : CommonRepository<MF_Abjustment>, IAbjustmentBusiness
    {
        public AbjustmentBusiness()
        {
            // Each operation string passed to Request repeats the name of the method that sends
            // it. Renaming a C# method therefore leaves the request unchanged, but editing a
            // string literal changes it.
            this.ClassName = "AbjustmentBusiness";
        }

        /// <summary>
        /// 调账查询
        /// </summary>
        /// <returns></returns>
        public IQueryable<MF_Abjustment> BaseAllNotDeleted()
        {
            // The whole list comes back in one call, and AsQueryable wraps it in memory. Any Where
            // or OrderBy a caller adds runs over the downloaded list, not remotely. An empty list
            // gives an empty queryable.
            return base.Request<List<MF_Abjustment>>("BaseAllNotDeleted").AsQueryable();
        }
        public DataGrid<MF_Abjustment> GetDataSource(MF_Abjustment model, QueryParameters paging)
        {
            // Request takes a single payload, so filter and paging are bundled into one anonymous
            // object. Its property names form the shape of what is sent, so renaming model or
            // paging changes the payload even though the compiler will not object.
            var transParam = new
            {
                model = model,
                paging = paging
            };
            return base.Request<DataGrid<MF_Abjustment>>("GetDataSource", transParam);
        }

        /// <summary>
        /// 获取调账申请单列表
        /// </summary>
        /// <param name="model">查询条件实体</param>
        /// <param name="paging">分页属性</param>
        /// <returns></returns>
        public DataGrid<AbjustmentModel> GetDataSourceModel(AbjustmentModel model, QueryParameters paging)
        {
            var transParam = new
            {
                model = model,
                paging = paging
            };
            return base.Request<DataGrid<AbjustmentModel>>("GetDataSourceModel", transParam);
        }

        /// <summary>
        /// 获取需要修改界面数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<AbjustmentModel> GetDataFiveSourceModel(AbjustmentModel model, QueryParameters paging)
        {
            var transParam = new
            {
                model = model,
                paging = paging
            };
            // The payload has the same shape as in GetDataSourceModel and the row type is the
            // same; only the operation name differs.
            return base.Request<DataGrid<AbjustmentModel>>("GetDataFiveSourceModel", transParam);
        }

        public MF_Abjustment GetMF_AbjustmentModelByMainAndFreeId(Dictionary<string, Guid> ids)
        {
            // The dictionary of ids travels in the request body, as the other complex parameters do.
            return base.Request<MF_Abjustment>("GetMF_AbjustmentModelByMainAndFreeId", ids);
        }

        public List<TF_Abjustment> GetListTF_AbjustMentByNo(string abjustNo)
        {
            // abjustNo is inserted into the query text exactly as given. A null number renders as
            // an empty value, giving "No=", because string.Format writes null arguments as empty
            // text.
            return base.Request<List<TF_Abjustment>>(string.Format("GetListTF_AbjustMentByNo?No={0}", abjustNo));
        }
        public List<TF_Abjustment> GetTF_AbjustmentModelByMainAndFreeId(Dictionary<string, Guid> ids)
        {
            // The dictionary is sent the same way as in GetMF_AbjustmentModelByMainAndFreeId.
            return base.Request<List<TF_Abjustment>>("GetTF_AbjustmentModelByMainAndFreeId", ids);
        }
        /// <summary>
        /// 第二个创建调账的方法
        /// </summary>
        /// <param name="AbustMentCreateModel"></param>
        public void CreateAbjustMemt(AbjustMentSaveModel AbustMentCreateModel)
        {
            // This uses the non-generic Request overload, so nothing is read back and the caller
            // gets no record or id for what was created.
            Request("CreateAbjustMemt", AbustMentCreateModel);
        }

        /// <summary>
        /// 创建附件
        /// </summary>
        /// <param name="abjustmentList"></param>
        public void CreateAbjustmentList(AbjustmentList abjustmentList)
        {
            Request("CreateAbjustmentList", abjustmentList);
        }


        /// <summary>
        /// 判断当前物业公司的用户是否拥有能进行调账审核的权限
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="sysLoginUser"></param>
        /// <returns></returns>
        public bool isVilllageUserCanAbjust(Guid villageId, string sysLoginUser)
        {
            // A Guid formats in its default hyphenated form, 32 hex digits grouped 8-4-4-4-12.
            // sysLoginUser is appended as given.
            return base.Request<bool>(string.Format("isVilllageUserCanAbjust?villageId={0}&sysLoginUser={1}", villageId, sysLoginUser));
        }
        /// <summary>
        /// 判断当前物业公司的用户是否进行修改
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="sysLoginUser"></param>
        /// <returns></returns>
        public bool isVilllageCanDoBeforeEdit(Guid villageId, string sysLoginUser)
        {
            return base.Request<bool>(string.Format("isVilllageCanDoBeforeEdit?villageId={0}&sysLoginUser={1}", villageId, sysLoginUser));
        }

        /// <summary>
        /// This method, CreateAbjustMemtPrePayToOther, CreateAbjustMemtForegiftToOther,
        /// CreateAbjustMemtTempToOther and CreateAbjustMemt all take the same AbjustMentSaveModel.
        /// Only the operation name chosen decides how the model is handled.
        /// </summary>
        public void CreateAbjustMemtRealIncomeToOther(AbjustMentSaveModel abjustMemtRealIncomeToOtherModel)
        {
            Request("CreateAbjustMemtRealIncomeToOther", abjustMemtRealIncomeToOtherModel);
        }
        public void CreateAbjustMemtPrePayToOther(AbjustMentSaveModel abjustMemtPrePayToOtherModel)
        {
            Request("CreateAbjustMemtPrePayToOther", abjustMemtPrePayToOtherModel);
        }

        public void CreateAbjustMemtForegiftToOther(AbjustMentSaveModel abjustMemtForegiftToOtherModel)
        {
            Request("CreateAbjustMemtForegiftToOther", abjustMemtForegiftToOtherModel);
        }
        public void CreateAbjustMemtTempToOther(AbjustMentSaveModel abjustMemtTempToOtherModel)
        {
            Request("CreateAbjustMemtTempToOther", abjustMemtTempToOtherModel);
        }

        /// <summary>
        /// 给wcf接口提供查询该时间段内所有的调账信息
        /// </summary>
        /// <returns></returns>
        public List<AbjustmentRequest> SelectAllAbjustInfo(DateTime start, DateTime end)
        {
            // string.Format renders start and end with the current thread culture's default
            // date-and-time pattern, so the text sent depends on that culture. Nothing here checks
            // the range, so start later than end is passed on unchanged.
            return base.Request<List<AbjustmentRequest>>(string.Format("SelectAllAbjustInfo?start={0}&end={1}",start,end));
        }

        /// <summary>
        /// 当前调账单是否已经进行转账/退款
        /// </summary>
        /// <param name="type"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public string FeeIsTransOrIsBack(string type, Guid id)
        {
            // The result is a string, not a bool, and it is returned exactly as Request gives it.
            // No parsing or mapping to true or false happens here.
            return base.Request<string>(string.Format("FeeIsTransOrIsBack?type={0}&id={1}", type, id));
        }
        /// <summary>
        /// 当前调账单是否已经进行转账
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string FeeIsTrans(string type, Guid id)
        {
            return base.Request<string>(string.Format("FeeIsTrans?type={0}&id={1}", type, id));
        }
        /// <summary>
        /// 当前调账单是否已经进行退款
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string FeeIsBack(string type, Guid id)
        {
            return base.Request<string>(string.Format("FeeIsBack?type={0}&id={1}", type, id));
        }

        /// <summary>
        /// 退款是否退款或者转账
        /// </summary>
        /// <param name="type"></param>
        /// <param name="VillageId"></param>
        /// <param name="id"></param>
        /// <param name="recevidId"></param>
        /// <returns></returns>
        public string RefundFeeIsTransOrIsBack(string type, Guid VillageId, Guid id, Guid recevidId)
        {
            // The four values always go in this order. Both ids after type are Guids, so a swapped
            // VillageId and id would still compile.
            return base.Request<string>(string.Format("RefundFeeIsTransOrIsBack?type={0}&VillageId={1}&id={2}&recevidId={3}", type, VillageId, id, recevidId));
        }
        /// <summary>
        /// 退款是否转账
        /// </summary>
        /// <param name="type"></param>
        /// <param name="VillageId"></param>
        /// <param name="id"></param>
        /// <param name="recevidId"></param>
        /// <returns></returns>
        public string RefundFeeIsTrans(string type, Guid VillageId, Guid id, Guid recevidId)
        {
            return base.Request<string>(string.Format("RefundFeeIsTrans?type={0}&VillageId={1}&id={2}&recevidId={3}", type, VillageId, id, recevidId));
        }
        /// <summary>
        /// 退款是否退款
        /// </summary>
        /// <param name="type"></param>
        /// <param name="VillageId"></param>
        /// <param name="id"></param>
        /// <param name="recevidId"></param>
        /// <returns></returns>
        public string RefundFeeIsBack(string type, Guid VillageId, Guid id, Guid recevidId)
        {
            return base.Request<string>(string.Format("RefundFeeIsBack?type={0}&VillageId={1}&id={2}&recevidId={3}", type, VillageId, id, recevidId));
        }


        /// <summary>
        /// 当前收款明细是否已经转账或者退款
        /// </summary>
        /// <param name="payment"></param>
        /// <returns></returns>
        public string PayMentIsTransOrIsBack(PaymentRecordModel payment)
        {
            // Unlike the id-based checks above, the whole PaymentRecordModel travels as the
            // payload, not in the query string.
            return base.Request<string>("PayMentIsTransOrIsBack", payment);
        }

        /// <summary>
        /// 通过收款单查询收款明细历史表
        /// </summary>
        /// <param name="payment"></param>
        /// <returns></returns>
        public List<PaymentHistoryReceivalbeModel> GetPaymentHistoryByPayment(PaymentRecordModel payment)
        {
            return base.Request<List<PaymentHistoryReceivalbeModel>>("GetPaymentHistoryByPayment", payment);
        }

        /// <summary>
        /// 通过id判断当前的数据是否已经被减免过
        /// </summary>
        /// <param name="receiveNewId"></param>
        /// <returns></returns>
        public int isNewChildCountByNewId(Guid receiveNewId)
        {
            // This returns a count rather than a bool. Nothing here sets a threshold, so how zero
            // or a positive count is read is left to the caller.
            return base.Request<int>(string.Format("isNewChildCountByNewId?id={0}", receiveNewId));
        }

        /// <summary>
        /// 通过本单id,是否可以调账
        /// </summary>
        /// <param name="receiveNewId"></param>
        /// <returns></returns>
        public bool isCanAbjustChckeByRealId(Guid receiveNewId)
        {
            return base.Request<bool>(string.Format("isCanAbjustChckeByRealId?id={0}", receiveNewId));
        }

        /// <summary>
        /// 通过receiveMainId查找账单的信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ReceivableMain GetReceivableMainById(Guid id)
        {
            return base.Request<ReceivableMain>(string.Format("GetReceivableMainById?id={0}", id));
        }

        /// <summary>
        /// 查找当前费项是否已经停用
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool isChargItemStopByTwo(Guid id)
        {
            return base.Request<bool>(string.Format("isChargItemStopByTwo?id={0}", id));
        }

        /// <summary>
        /// 查找当前登录的物业是否在关账日期内
        /// </summary>
        /// <returns></returns>
        public bool isCanAbjustCurrentDay()
        {
            // With no arguments, string.Format returns its format string unchanged because it
            // contains no braces. The request is the bare operation name with no query string.
            return base.Request<bool>(string.Format("isCanAbjustCurrentDay"));
        }

        /// <summary>
        /// 通过userid查询当前登录物业的财务关联的分库/业管
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public SysUser GetFenKuSysUserByID(Guid userID)
        {
            return base.Request<SysUser>(string.Format("GetFenKuSysUserByID?userID={0}", userID));
        }

        /// <summary>
        /// 判断当前收款明细是否有转平数据
        /// </summary>
        /// <param name="paymentId"></param>
        /// <returns>true 转平   false 没转平</returns>
        public bool isPaymentHistoryZeroYue(Guid paymentId)
        {
            // The bool comes back exactly as Request returns it; per the summary, true means the
            // payment history has been balanced to zero.
            return base.Request<bool>(string.Format("isPaymentHistoryZeroYue?paymentId={0}", paymentId));
        }

        /// <summary>
        /// 判断当期预收款信息是否有转平  true转平   false没转平
        /// </summary>
        /// <param name="preInId"></param>
        /// <returns></returns>
        public bool isZeroYue(Guid preInId)
        {
            return base.Request<bool>(string.Format("isZeroYue?preInId={0}", preInId));
        }

        /// <summary>
        /// 查询当前押金是否有转平数据  true转平   false没转平
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool isForegiftInfoZeroYew(Guid id)
        {
            return base.Request<bool>(string.Format("isForegiftInfoZeroYew?id={0}", id));
        }

        /// <summary>
        ///  查询当前临时收费是否有转平数据  true转平   false没转平
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool isTempChargeZeroYew(Guid id)
        {
            return base.Request<bool>(string.Format("isTempChargeZeroYew?id={0}", id));
        }



        /// <summary>
        /// 是否是售楼处的项目公司
        /// </summary>
        /// <param name="villageId"></param>
        /// <returns></returns>
        public bool isSalesOfficeVilllage(Guid villageId)
        {
            return base.Request<bool>(string.Format("isSalesOfficeVilllage?villageId={0}", villageId));
        }
        /// <summary>
        /// 通过费项id该项目公司是否是售楼处的项目公司
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public bool isSalesOfficeVilllageItemCode(Guid itemId)
        {
            return base.Request<bool>(string.Format("isSalesOfficeVilllageItemCode?itemId={0}", itemId));
        }

        public string shGengZhengDj(Guid villageId, string bilNo, string state, string shSx, string txtReasion, string shMan)
        {
            // All six values go into the query string in this fixed order. Any null string among
            // them becomes an empty value.
            return base.Request<string>(string.Format("shGengZhengDj?villageId={0}&bilNo={1}&state={2}&shSx={3}&txtReasion={4}&shMan={5}",
                villageId, bilNo, state, shSx, txtReasion, shMan));
        }




        /// <summary>
        /// 是否调账的债权人户名和被调账的户名是否相同   相同发送账户信息修改到账管   不同噶发送账户信息修改到基础平台
        /// </summary>
        /// <returns></returns>
        public string abjustIsSendUserToUpdate()
        {
            // No arguments are sent; the returned string is passed straight back to the caller.
            return base.Request<string>("abjustIsSendUserToUpdate");
        }



        /// <summary>
        /// 第一个创建调账的方法
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public List<AbjustMentSaveModel> createAbjustment(adjustInfo mode)
        {
            // The adjustInfo model travels as the payload. The returned save models match the
            // parameter type of CreateAbjustMemt and the *ToOther methods.
            return base.Request<List<AbjustMentSaveModel>>("createAbjustment", mode);
        }

        public void WritebackAbjustInfo(List<AbjustmentRequest> listAbjustNo, bool IsSuccess)
        {
            // The success flag goes in the query string and the list goes as the payload. For
            // example, true and a list of two requests give "WritebackAbjustInfo?IsSuccess=True",
            // because bool formats as "True" or "False", with both items in the body.
            Request(string.Format("WritebackAbjustInfo?IsSuccess={0}", IsSuccess), listAbjustNo);
        }
    }
}
