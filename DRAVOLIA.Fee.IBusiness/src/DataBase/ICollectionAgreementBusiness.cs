/*
 * Declares the collection-agreement contract. It covers paged listings and an export list filtered
 * by a CollectionAgreementModel, deletion of several agreements by id, lookup of one agreement,
 * and reading and editing the house items linked to an agreement. It also covers bank and
 * bank-category dropdowns, and boolean checks on house, village, agreement code and owner name.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.DataBase;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    public interface ICollectionAgreementBusiness : ICommonRepository<CollectionAgreementInfo>
    {
        /// <summary>
        /// 获取结果集
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<CollectionAgreementModel> GetDataSource(CollectionAgreementModel model, QueryParameters paging);

        /// <summary>
        /// 获取结果集 不分页
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<CollectionAgreementModel> GetDataSource_New(CollectionAgreementModel model, QueryParameters paging);
      
        void DeleteByIDs(List<Guid> ids);
        /// <summary>
        /// Both of the next two methods are keyed on one agreement id: this one returns a list of
        /// Guids, and HouseItemEidt receives a list of house-item Guids for that id.
        /// </summary>
        List<Guid> GetCollectionItemById(Guid id);
        void HouseItemEidt(Guid id, List<Guid> houseItems);
        CollectionAgreementInfo GetCollectionAgreementInfoById(Guid id);
        bool CheckHouseId(Guid houseId);
        List<DicItem> GetBankInfoList();
        List<DicItem> GetBankCategoryInfoList();
        bool CheckAgreementCode(string agreementCode);
        List<CollectionAgreementModel> GetExportDataSource(CollectionAgreementModel model);

        bool CheckVillageId(Guid villageId);

        /// <summary>
        /// Checks three values together, a bank card number, an owner name and a house id, and
        /// returns only a yes-or-no answer.
        /// </summary>
        bool CheckOwnerName(string bankCardNo, string ownerName, Guid houseid);
    }
}
