/*
 * Gathers, under one IUnitOfWork, the services used for charge reporting. These are the village,
 * building and house lookups, the village cost period, payment summary and detail, age,
 * charge-collection and prediction-collection reports at village and group level, and the
 * receivable, payment, refund, prepayment and temporary-charge services.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.IBusiness.System;

namespace DRAVOLIA.Fee.IBusiness.UnitOfWorks
{
    /// <summary>
    /// 收费报表的 unit of work
    /// </summary>
    public interface IPaymentReportUnitOfWork : IUnitOfWork
    {
        IVillageBusiness VillageBusiness { get; }
        IBuildingInfoBusiness BuildingInfoBusiness { get; }
        IHouseInfoBusiness HouseInfoBusiness { get; }

        /// <summary>
        /// 小区缴费期间信息 业务处理接口
        /// </summary>
        IVillageCostPeriodBusiness VillageCostPeriodBusiness { get; }
        IPaymentSummaryBusiness PaymentSummaryBusiness { get; }
        IPaymentDetailBusiness PaymentDetailBusiness { get; }

        /// <summary>
        /// Age, charge collection and prediction collection each come as a village member paired
        /// with a group member.
        /// </summary>
        IAgeVillageBusiness AgeVillageBusiness { get; }

        IAgeGroupBusiness AgeGroupBusiness { get; }

        IChargeCollectVillageBusiness ChargeCollectVillageBusiness { get; }

        IChargeCollectGroupBusiness ChargeCollectGroupBusiness { get; }
        /// <summary>
        /// These members carry the same names and types as in IDataBaseUnitOfWork, so one class
        /// implementing both interfaces can satisfy each with a single property.
        /// </summary>
        IPaymentHistoryBusiness PaymentHistoryBusiness { get; }
        IReceivableMainBusiness ReceivableMainBusiness { get; }
        IReceivableAdjustmentInfoBusiness ReceivableAdjustmentInfoBusiness { get; }

        /// <summary>
        /// 预付款信息 业务接口
        /// </summary>
        IPrepaymentInfoBusiness PrepaymentInfoBusiness { get; }

        IPrepayInBusiness PrepayInBusiness { get; }
        IChargItemBusiness ChargItemBusiness { get; }
        ISysDicItemBusiness SysDicItemBusiness { get; }
        IRefundHistoryBusiness RefundHistoryBusiness { get; }
        IPrepayOutBusiness PrepayOutBusiness { get; }

        ITempChargeBusiness TempChargeBusiness { get; }

        IPredictionCollectVillageBusiness PredictionCollectVillageBusiness { get; }
        /// <summary>
        /// This member is spelled Predition, unlike PredictionCollectVillageBusiness above, so a
        /// search on one spelling misses the other.
        /// </summary>
        IPreditionCollectGroupBusiness PreditionCollectGroupBusiness { get; }

        /// <summary>
        /// AgeVillageF, AgeVillageM, AgeGroupF and AgeGroupM are four more members alongside
        /// AgeVillageBusiness and AgeGroupBusiness, giving six age services in all, each with its
        /// own type.
        /// </summary>
        IAgeVillageFBusiness AgeVillageFBusiness { get; }

        IAgeVillageMBusiness AgeVillageMBusiness { get; }
        IAgeGroupFBusiness AgeGroupFBusiness { get; }
        IAgeGroupMBusiness AgeGroupMBusiness { get; }

    }
}
