/*
 * Passes prepayment top-up operations on PrepaymentIn to the remote side through the inherited
 * Request method, one call per method. Create methods send their model as the payload and return
 * what Request yields. That is a PrepaymentIn for single creates, a list for the batch variants,
 * or a PrepaymentInfo for PrepayInCreate. Lookups put house, item or id values into the query
 * string. The paged queries wrap one id with QueryParameters in an anonymous payload.
 */
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using System;
using System.Collections.Generic;


namespace DRAVOLIA.Fee.RemotingBusiness.ChargesManagement
{
    [Regist(Type = typeof(IPrepayInBusiness))]
    public class PrepayInBusiness : CommonRepository<PrepaymentIn>, IPrepayInBusiness
    {
        public PrepayInBusiness()
        {
            this.ClassName = "PrepayInBusiness";
        }
        /// <summary>
        /// PrepayInCreate and PrepayInCreateTwo take the same PrepayInModel. The first returns a
        /// PrepaymentInfo and the second a PrepaymentIn, so the result type a caller needs decides
        /// which one to call.
        /// </summary>
        public PrepaymentInfo PrepayInCreate(PrepayInModel dto)
        {
            return base.Request<PrepaymentInfo>("PrepayInCreate", dto);
        }

        public PrepaymentIn PrepayInCreateTwo(PrepayInModel dto)
        {
            return base.Request<PrepaymentIn>("PrepayInCreateTwo", dto);
        }

        /// <summary>
        /// The CreatePrepaymentInAbjust* methods each take a differently typed source model:
        /// prepayment, temporary charge, deposit or payment. All of them return a single
        /// PrepaymentIn.
        /// </summary>
        public PrepaymentIn CreatePrepaymentInAbjustPrepaymentIn(PrepaymentInAbjustFromPrepayment prepaymentInAbjustFromPrepayment)
        {
            return base.Request<PrepaymentIn>("CreatePrepaymentInAbjustPrepaymentIn", prepaymentInAbjustFromPrepayment);
        }

        /// <summary>
        /// 保存预收款充值-业主临时收费
        /// </summary>
        /// <param name="prepaymentInAbjustFromChargeInfo"></param>
        /// <returns></returns>
        public PrepaymentIn CreatePrepaymentInAbjustFormTempChargeInfo(PrepaymentInAbjustFromChargeInfo prepaymentInAbjustFromChargeInfo)
        {
            return base.Request<PrepaymentIn>("CreatePrepaymentInAbjustFormTempChargeInfo", prepaymentInAbjustFromChargeInfo);
        }

        public PrepaymentIn CreatePrepaymentInAbjustFormForegiftInfo(PrepaymentInAbjustForegiftInfo prepaymentInAbjustForegiftInfo)
        {
            return base.Request<PrepaymentIn>("CreatePrepaymentInAbjustFormForegiftInfo", prepaymentInAbjustForegiftInfo);
        }

        public PrepaymentIn CreatePrepaymentInAbjustFormPayment(PrepaymentInAbjustPayment prepaymentInAbjustPayment)
        {
            return base.Request<PrepaymentIn>("CreatePrepaymentInAbjustFormPayment", prepaymentInAbjustPayment);
        }

        /// <summary>
        /// 批量保存
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public List<PrepaymentIn> PrepayInCreateMore(PrepayInModel dto)
        { 
            // This sends one PrepayInModel but returns a list, one PrepaymentIn per record the
            // remote side creates.
            return base.Request<List<PrepaymentIn>>("PrepayInCreateMore", dto);
        }

        /// <summary>
        /// 批量保存-预收款调整
        /// </summary>
        /// <param name="createMoreAbjustFromPrepaymentIn"></param>
        /// <returns></returns>
        public List<PrepaymentIn> PrepayInCreateMoreAbjustFromPrepaymentIn(CreateMoreAbjustFromPrepaymentIn createMoreAbjustFromPrepaymentIn)
        {
            return base.Request<List<PrepaymentIn>>("PrepayInCreateMoreAbjustFromPrepaymentIn", createMoreAbjustFromPrepaymentIn);
        }
        /// <summary>
        /// 根据房屋ID和费项ID获取标准单价
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="itemID"></param>
        /// <returns></returns>
        public decimal? GetChargStandardValueByItemId(Guid houseId, Guid? itemID)
        {
            // itemID is nullable. When it is null, string.Format writes an empty value, giving
            // "itemID=". The result is also nullable, so callers must handle a missing price.
            return base.Request<decimal?>(string.Format("GetChargStandardValueByItemId?houseId={0}&itemID={1}", houseId, itemID));
        }

        /// <summary>
        /// 根据房屋查询预收款充值
        /// </summary>
        /// <param name="houseId"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<PrepayInModel> GetDataSourceSum(Guid houseId, QueryParameters paging)
        {
            // houseId and paging are bundled into one anonymous payload. Renaming either property
            // changes what is sent.
            var transParam = new
            {
                houseId = houseId,
                paging = paging
            };
            return base.Request<DataGrid<PrepayInModel>>("GetDataSourceSum", transParam);
        }
        /// <summary>
        /// 根据预收款信息ID查询充值
        /// </summary>
        /// <param name="infoId"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public DataGrid<PrepayInModel> GetDataSourceSumbyID(Guid infoId, QueryParameters paging)
        {
            var transParam = new
            {
                infoId = infoId,
                paging = paging
            };
            return base.Request<DataGrid<PrepayInModel>>("GetDataSourceSumbyID", transParam);
        }

        public DataGrid<PrepayInModel> GetDataSourceIn(Guid prepayinfoId, QueryParameters paging)
        {
            var transParam = new
            {
                prepayinfoId = prepayinfoId,
                paging = paging
            };
            return base.Request<DataGrid<PrepayInModel>>("GetDataSourceIn", transParam);
        }

        /// <summary>
        /// 查询余额
        /// </summary>
        public decimal GetRemainValueBy(Guid ID)
        {
            // Concatenating ID.ToString() produces the same hyphenated Guid text as the
            // string.Format calls elsewhere. The result is a plain decimal, not a nullable one.
            return Request<decimal>("GetRemainValueBy?ID=" + ID.ToString());
        }

        public decimal? GetChargStandardValueByItemId_S(Guid houseId, Guid? itemID)
        {
            // The query shape matches GetChargStandardValueByItemId; only the operation name with
            // its _S suffix differs.
            return base.Request<decimal?>(string.Format("GetChargStandardValueByItemId_S?houseId={0}&itemID={1}", houseId, itemID));
        }
    }
}
