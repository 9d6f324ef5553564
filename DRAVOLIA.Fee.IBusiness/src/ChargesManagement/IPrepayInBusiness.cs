/*
 * Declares the prepayment-in service on top of ICommonRepository for PrepaymentIn. It reads a
 * remaining balance and charge standard values, and creates one or several PrepaymentIn records
 * from a PrepayInModel or from one of the adjustment models. It also returns paged PrepayInModel
 * grids by house, by info id or by prepay info id.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.IBusiness.ChargesManagement
{
    public interface IPrepayInBusiness : ICommonRepository<PrepaymentIn>
    {
        /// <summary>
        /// Returns a plain decimal, so this signature cannot signal a missing balance as null,
        /// unlike the charge standard lookups.
        /// </summary>
        decimal GetRemainValueBy(Guid ID);
        /// <summary>
        /// itemID is nullable and the result is decimal?, so callers must handle a null result.
        /// GetChargStandardValueByItemId_S has the same signature.
        /// </summary>
        decimal? GetChargStandardValueByItemId(Guid houseId, Guid? itemID);
        /// <summary>
        /// PrepayInCreate returns a PrepaymentInfo, while PrepayInCreateTwo returns a PrepaymentIn
        /// from the same PrepayInModel input.
        /// </summary>
        PrepaymentInfo PrepayInCreate(PrepayInModel dto);
        PrepaymentIn PrepayInCreateTwo(PrepayInModel dto);

        PrepaymentIn CreatePrepaymentInAbjustPrepaymentIn(PrepaymentInAbjustFromPrepayment prepaymentInAbjustFromPrepayment);

        PrepaymentIn CreatePrepaymentInAbjustFormTempChargeInfo(PrepaymentInAbjustFromChargeInfo prepaymentInAbjustFromChargeInfo);

        PrepaymentIn CreatePrepaymentInAbjustFormForegiftInfo(PrepaymentInAbjustForegiftInfo prepaymentInAbjustForegiftInfo);

        PrepaymentIn CreatePrepaymentInAbjustFormPayment(PrepaymentInAbjustPayment prepaymentInAbjustPayment);

        /// <summary>
        /// The More variants return a list, so one call can yield several PrepaymentIn records.
        /// </summary>
        List<PrepaymentIn> PrepayInCreateMore(PrepayInModel dto);
        List<PrepaymentIn> PrepayInCreateMoreAbjustFromPrepaymentIn(CreateMoreAbjustFromPrepaymentIn createMoreAbjustFromPrepaymentIn);
        DataGrid<PrepayInModel> GetDataSourceSum(Guid houseId, QueryParameters paging);
        /// <summary>
        /// 预缴款计算信息
        /// </summary>
        /// <param name="infoId"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<PrepayInModel> GetDataSourceSumbyID(Guid infoId, QueryParameters paging);
        DataGrid<PrepayInModel> GetDataSourceIn(Guid prepayinfoId, QueryParameters paging);
        decimal? GetChargStandardValueByItemId_S(Guid houseId, Guid? itemID);
    }
}
