using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.Model.Report
{
    /// <summary>
    /// HouseAndOwner joins HouseNo and OwnerName, e.g. 1-101 and a name give 1-101-name.
    /// </summary>
    public class FeeLogicRelationVillageModel 
    {
        /// <summary>
        /// 楼栋
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseNo { get; set; }

        /// <summary>
        /// 业主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 房间、业主
        /// </summary>
        public string HouseAndOwner { get {
                // When OwnerName is blank or whitespace, only the room number is returned, which
                // may itself be null.
                string str = this.HouseNo;
                if (!string.IsNullOrWhiteSpace(this.OwnerName))
                {
                    str = str + "-" + this.OwnerName;
                }
                return str;
            } 
        }

        /// <summary>
        /// 收费项目名称
        /// </summary>
        public string ItemName { get; set; }
 
        /// <summary>
        /// 当期应收款
        /// </summary>
        public decimal CurRec { get; set; }

        /// <summary>
        /// 当期调整金额
        /// </summary>
        public decimal CurRecAdj { get; set; }
        /// <summary>
        /// 当期应收
        /// </summary>
        public decimal CurRecTotal { get; set; }

        /// <summary>
        ///当期应收余额
        /// </summary>
        public decimal CurRecBalance { get; set; }

        /// <summary>
        /// 应收归属收费期间
        /// </summary>
        public string RecCostPeriod { get; set; }

        /// <summary>
        /// 当期已收本期应收款
        /// </summary>
        public decimal CurPay { get; set; }
        /// <summary>
        /// 当期已收本期应收款退费
        /// </summary>
        public decimal CurPayRef { get; set; }
        /// <summary>
        /// 当期已收往期欠款
        /// </summary>
        public decimal CurDebitPay { get; set; }
        /// <summary>
        /// 当期已收往期欠款退费
        /// </summary>
        public decimal CurDebitPayRef { get; set; }

        /// <summary>
        /// 累计已收金额
        /// </summary>
        public decimal CurPayTotal { get; set; }


        /// <summary>
        /// 当期已收预收款
        /// </summary>
        public decimal CurPre { get; set; }

        /// <summary>
        /// 当期已收预收款退费
        /// </summary>
        public decimal CurPreRef { get; set; }
        /// <summary>
        /// 当期已收往期预收欠款
        /// </summary>
        public decimal CurPreDebit { get; set; }

        /// <summary>
        /// 当期预收余额
        /// </summary>
        public decimal CurPreBalance { get; set; }

        /// <summary>
        /// 当期预收款实收状态
        /// </summary>
        public int CurPreStatus { get; set; }
        /// <summary>
        /// 当期应收款实收状态
        /// </summary>
        public int CurPayStatus { get; set; }
    }

    /// <summary>
    /// EAS计费与SFY费用关系查询模型
    /// </summary>
    public class QueryFeeLogicRelationVillageModel
    {
        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid? villageId { get; set; }
        /// <summary>
        /// 楼栋Id
        /// </summary>
        public Guid? buildingId { get; set; }
        /// <summary>
        /// 房屋编号
        /// </summary>
        public string houseNo { get; set; }
        /// <summary>
        /// 收费项目
        /// </summary>
        public List<Guid> itemIds { get; set; }
        /// <summary>
        /// 起始收费期间
        /// </summary>
        public string startCostPeriod { get; set; }

        /// <summary>
        /// 结束收费期间
        /// </summary>
        public string endCostPeriod { get; set; }
        /// <summary>
        /// 是否只包含异常值
        /// </summary>
        public bool? isAbnormity { get; set; }
    }

    /// <summary>
    /// 预存款报表和前期欠款报表查询传入参数模型
    /// </summary>
    public class QueryEasSfyFeeBalanceModel
    {
        /// <summary>
        /// 查询条件类型
        /// </summary>
        public bool IsCostPeriod { get; set; }

        /// <summary>
        /// 年份开始
        /// </summary>
        public string StartCostPeriod { get; set; }

        /// <summary>
        /// 年份结束
        /// </summary>
        public string EndCostPeriod { get; set; }

        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid? VillageId { get; set; }

        /// <summary>
        /// 收费项目
        /// </summary>
        public List<Guid> ItemIds { get; set; }
    }

    /// <summary>
    /// Holds both report results together; either list may be null.
    /// </summary>
    public class AdvanceAndPreviousModel
    {
        /// <summary>
        /// AdvanceModels holds the advance-payment report rows.
        /// </summary>
        public List<AdvanceModel> AdvanceModels { get; set; }
        public List<PreviousModel> PreviousModels { get; set; }
    }

    /// <summary>
    /// Year holds text, as do the report's period bounds.
    /// </summary>
    public class AdvanceModel
    {
        /// <summary>
        /// 收费项目编号
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 收费项目名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        public string Year { get; set; }
    }
}
