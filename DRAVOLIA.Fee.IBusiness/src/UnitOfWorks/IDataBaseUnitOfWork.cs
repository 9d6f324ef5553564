/*
 * Declares the broad contract of the fee system: one interface, extending IUnitOfWork, that hands
 * out getter-only accessors to business services and offers one query for property tree nodes. The
 * services cover system settings, owners and houses, meters, charge items and standards,
 * receivables, payments, refunds, prepayments, return records, collection agreements and fund
 * allocation. Callers get a single object and reach every service through it rather than holding
 * each service on its own.
 */
using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Log;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Nav;
using DRAVOLIA.Fee.Model;

namespace DRAVOLIA.Fee.IBusiness.UnitOfWorks
{
    /// <summary>
    /// Every member is read-only to callers, so an implementing class decides how and when each
    /// service instance is created. Whatever IUnitOfWork itself requires is inherited as well, so
    /// an implementer must meet both sets of members.
    /// </summary>
    public interface IDataBaseUnitOfWork : IUnitOfWork
    {
        ISysNavBarBusiness SysNavBarBusiness { get; }
        ISysNavGroupBusiness SysNavGroupBusiness { get; }
        ISysRolePermissionBusiness SysRolePermissionBusiness { get; }

        ISysOperationBusiness SysOperationBusiness { get; }

        /// <summary>
        /// SysDicItemBusiness and SysDicBusiness are separate members with separate types, so each
        /// is reached through its own object.
        /// </summary>
        ISysDicItemBusiness SysDicItemBusiness { get; }

        ISysDicBusiness SysDicBusiness { get; }

        /// <summary>
        /// The owner, house and owner-house services sit side by side, so code that links an owner
        /// to a house can use all three from one unit of work.
        /// </summary>
        IOwnerBusiness OwnerBusiness { get; }
        IHouseInfoBusiness HouseInfoBusiness { get; }

        IOwnerHouseBusiness OwnerHouseBusiness { get; }
        /// <summary>
        /// HouseInstInfoBusiness, InstrumentInfoBusiness and HouseInfoBusiness have the same three
        /// types that IHouseInstUnitOfWork exposes, but there they use lower-case member names. A
        /// class implementing both interfaces therefore needs two sets of properties.
        /// </summary>
        IHouseInstInfoBusiness HouseInstInfoBusiness { get; }
        IInstrumentInfoBusiness InstrumentInfoBusiness { get; }

        /// <summary>
        /// The property name repeats its type name with the leading I, so callers write
        /// IInstChargeItemBusiness as the member, unlike the other members here, which drop the I.
        /// </summary>
        IInstChargeItemBusiness IInstChargeItemBusiness { get; }

        IInstrumentRecordBusiness InstrumentRecordBusiness { get; }
        IHouseChargeItemInfoBusiness HouseChargeItemInfoBusiness { get; }

        IHouseChargeCycleInfoBusiness HouseChargeCycleInfoBusiness { get; }
        /// <summary>
        /// 小区地址信息
        /// </summary>
        IVillageBusiness VillageBusiness { get; }
        /// <summary>
        /// ISysOrgBusiness and IVillageBusiness also appear as a pair in ISysOrgVillageUnitOfWork,
        /// where they are named sysOrgBusiness and villageBusiness.
        /// </summary>
        ISysOrgBusiness SysOrgBusiness { get; }
        /// <summary>
        /// 系统用户组织机构关系
        /// </summary>
        ISysUserSysOrgBusiness SysUserSysOrgBusiness { get; }
        /// <summary>
        /// 楼宇信息
        /// </summary>
        IBuildingInfoBusiness BuildingInfoBusiness { get; }
        IParkingBusiness ParkingBusiness { get; }
        ISysUserBusiness SysUserBusiness { get; }
        ISysUserRoleBusiness SysUserRoleBusiness { get; }
        ISysRoleBusiness SysRoleBusiness { get; }

        /// <summary>
        /// 组织机构和小区映射关系
        /// </summary>
        ISysOrgVillageBusiness SysOrgVillageBusiness { get; }
        /// <summary>
        /// 标准设置
        /// </summary>
        IStandardSettingBusiness StandardSettingBusiness { get; }
        /// <summary>
        /// 会计科目
        /// </summary>
        IFinancialSubjectInfoBusiness FinancialSubjectBusiness { get; }
        /// <summary>
        /// The spelling is Charg, as in ChargItemBusiness further down, so a search for "Charge"
        /// finds neither member.
        /// </summary>
        IChargStandardBusiness ChargStandardBusiness { get; }
        /// <summary>
        /// 应收总帐(主表)
        /// </summary>
        IReceivableMainBusiness ReceivableMainBusiness { get; }

        IIncomeInfoBusiness IncomeInfoBusiness { get; }

        /// <summary>
        /// IPaymentReportUnitOfWork also has this member with the same name and type. The same
        /// holds there for HouseInfoBusiness, BuildingInfoBusiness, VillageBusiness,
        /// PaymentHistoryBusiness, ReceivableMainBusiness, PrepaymentInfoBusiness,
        /// PrepayInBusiness, PrepayOutBusiness, RefundHistoryBusiness, ChargItemBusiness,
        /// SysDicItemBusiness and TempChargeBusiness. A class implementing both interfaces can meet
        /// each of these with a single property.
        /// </summary>
        IReceivableAdjustmentInfoBusiness ReceivableAdjustmentInfoBusiness { get; }

        /// <summary>
        /// 收费项目
        /// </summary>
        IChargItemBusiness ChargItemBusiness { get; }
        /// <summary>
        /// 滞纳金信息
        /// </summary>
        ILateFeeInfoBusiness LateFeeInfoBusiness { get; }
        /// <summary>
        /// 收款历史
        /// </summary>
        IPaymentHistoryBusiness PaymentHistoryBusiness { get; }

        /// <summary>
        /// 退款历史
        /// </summary>
        IRefundHistoryBusiness RefundHistoryBusiness { get; }

        /// <summary>
        /// 预存信息
        /// </summary>
        IPrepaymentInfoBusiness PrepaymentInfoBusiness { get; }

        /// <summary>
        /// 预存款收入
        /// </summary>
        IPrepayInBusiness PrepayInBusiness { get; }
        /// <summary>
        /// 预存款使用
        /// </summary>
        IPrepaymentDebitBusiness PrepaymentDebitBusiness { get; }

        /// <summary>
        /// 预存款结转
        /// </summary>
        IPrepayOutBusiness PrepayOutBusiness { get; }

		/// <summary>
		/// 退单主表
		/// </summary>
		ILogReturnDishBusiness LogReturnDishBusiness { get; }
		/// <summary>
		/// 退单信息
		/// </summary>
		ILogReturnDishInfoBusiness LogReturnDishInfoBusiness { get; }

		/// <summary>
		/// 退单收费项目
		/// </summary>
		ILogReturnDishItemInfoBusiness LogReturnDishItemInfoBusiness { get; }

        /// <summary>
        /// 托收协议
        /// </summary>
        ICollectionAgreementBusiness CollectionAgreementBusiness { get; }

        /// <summary>
        /// 托收收费
        /// </summary>
        ICollectionChargeItemBusiness CollectionChargeItemBusiness { get; }

        /// <summary>
        /// 临时收费
        /// </summary>
        ITempChargeBusiness TempChargeBusiness { get; }

        /// <summary>
        /// 订金
        /// </summary>
        IForegiftInfoBusiness ForegiftInfoBusiness { get; }

        /// <summary>
        /// 应收对账单打印功能
        /// </summary>
        IReceivableStatementBusiness ReceivableStatementBusiness { get; }
        /// <summary>
        /// 不计收取值表
        /// </summary>
        IUDF_NOInfoBusiness UDF_NOInfoBusiness { get; }

        IReceiptBusiness ReceiptBusiness { get; }

        /// <summary>
        /// 资金划拨
        /// </summary>
        IFundAllocationBusiness FundAllocationBusiness { get; }

        /// <summary>
        /// 获取属性树节点
        /// </summary>
        List<PropertyTreeNode> GetPropertyTreeNodes(PropertyCategory? category);
    }
}
