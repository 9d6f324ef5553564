using System;

namespace DRAVOLIA.Fee.Model.DataTransfer.Pull
{
    /// <summary>
    /// Pulled house record. Its project and building links are string IDs, not Guids, and the
    /// vacancy flags take null, 0 or 1.
    /// </summary>
    public class BaseInfo_GetHouseInfo : BaseClass
    {
        /// <summary>
        /// 楼盘项目ID
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 楼栋ID
        /// </summary>
        public string BuildingID { get; set; }

        /// <summary>
        /// 房屋ID
        /// </summary>
        public string HouseID { get; set; }
        /// <summary>
        /// 房屋编号
        /// </summary>
        public string HouseCode { get; set; }

        /// <summary>
        /// 房屋号
        /// </summary>
        public string HouseNum { get; set; }


        /// <summary>
        /// 楼层
        /// </summary>
        public int? Floor { get; set; }
        /// <summary>
        /// 发展商空置标志("1" 则为联动后发展商返给我们此房屋实际空置，否则0或空为有人居住)
        /// </summary>
        public int? isDeveloperVacancy { get; set; }

        /// <summary>
        /// 业主空置标志( 已经发出入住通知书，但业主长期不入住，"1" 则为联动后发展商返给我们此房屋实际空置，否则0或空为有人居住)
        /// </summary>
        public int? isOwnerVacancy { get; set; }

        /// <summary>
        /// 使用面积，计费面积
        /// </summary>
        public decimal? UsedArea { get; set; }

        /// <summary>
        /// 房间数量
        /// </summary>
        public int? BedroomNumber { get; set; }
        /// <summary>
        /// 厅数量
        /// </summary>
        public int? SittingRoomNumber { get; set; }
        /// <summary>
        /// 厨房数量
        /// </summary>
        public int? KitchenNumber { get; set; }

        /// <summary>
        /// 卫生间数量
        /// </summary>
        public int? ToiletNumber { get; set; }

        /// <summary>
        /// 阳台数量
        /// </summary>
        public int? BalconyNumber { get; set; }

        /// <summary>
        /// 装修时间
        /// </summary>
        public DateTime? DecoratedTime { get; set; }

        /// <summary>
        /// 入住日期
        /// </summary>
        public DateTime? TransactionTime { get; set; }
        /// <summary>
        /// 房屋总价
        /// </summary>
        public decimal? TotalPrices { get; set; }
        /// <summary>
        /// 主业主姓名
        /// </summary>
        public string Contractor { get; set; }
        /// <summary>
        /// 合同日期
        /// </summary>
        public DateTime? ContractDate { get; set; }

        /// <summary>
        /// 是否删除标识
        /// </summary>
        public int IsDeleted { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long Timestamp { get; set; }
    }
}
