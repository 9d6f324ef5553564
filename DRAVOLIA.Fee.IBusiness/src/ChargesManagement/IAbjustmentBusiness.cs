using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Entity;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    /// <summary>
    /// 调账查询业务逻辑接口
    /// </summary>
    public interface IAbjustmentBusiness : ICommonRepository<MF_Abjustment>
    {
        /// <summary>
        /// 获取 调账查询信息 MF_Abjustment 除去标记为删除的数据，并查询小区编码、小区地址信息，房屋编码的信息
        /// </summary>
        /// <returns></returns>
        IQueryable<MF_Abjustment> BaseAllNotDeleted();
        /// <summary>
        /// 获取调账查询列表
        /// </summary>
        /// <param name="model">调账查询信息entity</param>
        /// <param name="paging">分页参数</param>
        /// <returns>调账查询列表</returns>
        DataGrid<MF_Abjustment> GetDataSource(MF_Abjustment model, QueryParameters paging);

        /// <summary>
        /// 获取调账查询列表model
        /// </summary>
        /// <param name="model">调账查询信息entity</param>
        /// <param name="paging">分页参数</param>
        /// <returns>调账查询列表model</returns>
        DataGrid<AbjustmentModel> GetDataSourceModel(AbjustmentModel model, QueryParameters paging);

        /// <summary>
        /// 获取调账查询列表model5
        /// </summary>
        /// <param name="model">调账查询信息entity</param>
        /// <param name="paging">分页参数</param>
        /// <returns>调账查询列表model分页</returns>
        DataGrid<AbjustmentModel> GetDataFiveSourceModel(AbjustmentModel model, QueryParameters paging);
        /// <summary>
        /// 根据主表和国有资产调整的副表的Id获取
        /// </summary>
        /// <param name="ids">
        ///  foreach (var id in ids)
        ///  {
        ///     if (id.Key == "MainId")//主表的id
        ///     if (id.Key == "FreeId")//国有资产调整表的副表id
        ///  }
        ///</param> /// <returns>调账查询查询信息model</returns>
         MF_Abjustment GetMF_AbjustmentModelByMainAndFreeId(Dictionary<string, Guid> ids);

         /// <summary>
         /// 根据主表和副表的单号获取副表的信息
         /// </summary>
         /// <param name="abjustNo">主表的单号</param>
         /// <returns>调账查询副表查询信息list</returns>
        List<TF_Abjustment> GetListTF_AbjustMentByNo(string abjustNo);

        /// <summary>
        /// 根据主表和副表的单号获取副表的修改前和修改后的信息
        /// </summary>
        /// <param name="ids">
        ///  foreach (var id in ids)
        ///  { 
        ///     if (id.Key == "MainId")//主表的id
        ///     if (id.Key == "FreeId")//调账表的副表id
        ///  }
        /// </param> 
        /// <returns>调账查询副表修改信息model</returns>
        List<TF_Abjustment> GetTF_AbjustmentModelByMainAndFreeId(Dictionary<string, Guid> ids);
        /// <summary>
        /// 判断是否有调账的权限
        /// </summary>
        /// <returns>
        /// true 有
        /// false 无
        /// </returns>
        bool isVilllageUserCanAbjust(Guid villageId, string sysLoginUser);

        /// <summary>
        /// Checks whether the user may do edits before adjustments for the given village.
        /// </summary>
        bool isVilllageCanDoBeforeEdit(Guid villageId, string sysLoginUser);
        /// <summary>
        /// 增加调账信息
        /// </summary>
        /// <param name="AbustMentCreateModel">添加主表或者副表对象，<code>AbjustmentList</code> nulll 则不增加</param>
        void CreateAbjustMemt(AbjustMentSaveModel AbustMentCreateModel);
        /// <summary>
        /// 通过主表增加主表和副表
        /// </summary>
        /// <param name="abjustmentList">主表对象</param>
       void CreateAbjustmentList(AbjustmentList abjustmentList);

       /// <summary>
       /// 实时入账收入冲实时入账收入
       /// </summary>
       /// <param name="abjustMemtRealIncomeToOtherModel">主表入账的对象</param>
       void CreateAbjustMemtRealIncomeToOther(AbjustMentSaveModel abjustMemtRealIncomeToOtherModel);

       /// <summary>
       /// 预充值冲预充值
       /// </summary>
       /// <param name="abjustMemtPrePayToOtherModel">主表入账的对象</param>
       void CreateAbjustMemtPrePayToOther(AbjustMentSaveModel abjustMemtPrePayToOtherModel);

       /// <summary>
       ///保证金转保证金
       /// </summary>
       /// <param name="abjustMemtForegiftToOtherModel">主表入账的对象</param>
       void CreateAbjustMemtForegiftToOther(AbjustMentSaveModel abjustMemtForegiftToOtherModel);


       /// <summary>
       /// 临时收费转临时收费
       /// </summary>
       /// <param name="abjustMemtTempToOtherModel">主表入账的对象</param>
       void CreateAbjustMemtTempToOther(AbjustMentSaveModel abjustMemtTempToOtherModel);
        /// <summary>
        /// 传给财务系统根据日期为条件
        /// </summary>
        /// <param name="start">根据日期先大后小</param>
        /// <param name="end">根据日期先大后小</param>
        /// <returns></returns>
       List<AbjustmentRequest> SelectAllAbjustInfo(DateTime start, DateTime end);

        /// <param name="listAbjustNo">list</param>
        /// <param name="IsSuccess">是否成功</param>  
       void WritebackAbjustInfo(List<AbjustmentRequest> listAbjustNo, bool IsSuccess);

        /// <param name="type">传入表的类型</param>
        /// <param name="id">对应的id</param>
        /// <returns></returns>
       string FeeIsTransOrIsBack(string type, Guid id);

        /// <param name="type">传入表的类型</param>
        /// <param name="id">对应的id</param>
        /// <returns></returns>
       string FeeIsTrans(string type, Guid id);

        /// <param name="type">传入表的类型</param>
        /// <param name="id">对应的id</param>
        /// <returns></returns>
       string FeeIsBack(string type, Guid id);

        /// <param name="type">传入表的类型</param>
        /// <param name="VillageId">小区ID</param>
        /// <param name="id">对应的id</param>
        /// <param name="recevidId">应收表对应的ID</param>
        /// <returns></returns>
       string RefundFeeIsTransOrIsBack(string type, Guid VillageId, Guid id, Guid recevidId);

        /// <param name="type">传入表的类型</param>
        /// <param name="VillageId">小区ID</param>
        /// <param name="id">对应的id</param>
        /// <param name="recevidId">应收表对应的ID</param>
        /// <returns></returns>
        string RefundFeeIsTrans(string type, Guid VillageId, Guid id, Guid recevidId);

        /// <param name="type">传入表的类型</param>
        /// <param name="VillageId">小区ID</param>
        /// <param name="id">对应的id</param>
        /// <param name="recevidId">应收表对应的ID</param>
        /// <returns></returns>
        string RefundFeeIsBack(string type, Guid VillageId, Guid id, Guid recevidId);

        /// <param name="payment">PaymentRecordModel</param>
        /// <returns></returns>
       string PayMentIsTransOrIsBack(PaymentRecordModel payment);

        /// <param name="payment">PaymentRecordModel</param>
        /// <returns></returns>
       List<PaymentHistoryReceivalbeModel> GetPaymentHistoryByPayment(PaymentRecordModel payment);



       /// <param name="receiveNewId">应收表新的ID(去掉冲抵应收的ID)</param>
       /// <returns></returns>
       int isNewChildCountByNewId(Guid receiveNewId);

       /// <param name="receiveNewId">应收表新的ID(不是冲抵应收表)</param>
       /// <returns></returns>
       bool isCanAbjustChckeByRealId(Guid receiveNewId);

       /// <summary>
       /// Looks up a receivable main record by id.
       /// </summary>
       ReceivableMain GetReceivableMainById(Guid id);

       /// <summary>
       /// Checks a charge item's stop state by its id.
       /// </summary>
       bool isChargItemStopByTwo(Guid id);

       /// <summary>
       /// Checks whether adjustments are allowed on the current day.
       /// </summary>
       bool isCanAbjustCurrentDay();

       /// <summary>
       /// Looks up a sub-database user by user id.
       /// </summary>
       SysUser GetFenKuSysUserByID(Guid userID);

       /// <summary>
       /// Checks whether a payment has a zero balance.
       /// </summary>
       bool isPaymentHistoryZeroYue(Guid paymentId);

       /// <summary>
       /// Checks whether a prepaid income record has a zero balance.
       /// </summary>
       bool isZeroYue(Guid preInId);

       /// <summary>
       /// Checks whether a deposit has a zero balance.
       /// </summary>
       bool isForegiftInfoZeroYew(Guid id);
       /// <summary>
       /// Checks whether a temporary charge has a zero balance.
       /// </summary>
       bool isTempChargeZeroYew(Guid id);
       /// <summary>
       /// Checks whether the village is a sales office village.
       /// </summary>
       bool isSalesOfficeVilllage(Guid villageId);

       /// <summary>
       /// Checks whether the charge item belongs to a sales office village.
       /// </summary>
       bool isSalesOfficeVilllageItemCode(Guid itemId);
        /// <summary>
        /// 财务更正
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="bilNo"></param>
        /// <param name="state"></param>
        /// <param name="shSx"></param>
        /// <param name="txtReasion"></param>
        /// <returns></returns>
       string shGengZhengDj(Guid villageId, string bilNo, string state, string shSx, string txtReasion,string shMan);
        /// <param name="mode"></param>
        /// <returns></returns>
       List<AbjustMentSaveModel> createAbjustment(adjustInfo mode);
        /// <summary>
        /// 判断当前用户是否是分库过来的用户
        /// </summary>
        /// <returns></returns>
       string abjustIsSendUserToUpdate();
    }
}
