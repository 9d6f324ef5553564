using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
   /// <summary>
   /// A building row. The Q-prefixed fields and MdmId hold the matching master-data values.
   /// </summary>
   public class BuildingInfoModel
    {
        public Guid ID { get; set; }
        /// <summary>
        /// 楼栋编号
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "楼栋编号")]
        public string BuildingNumber { get; set; } 
        /// <summary>
        /// Integer kept alongside the string BuildingNumber. The two are set independently, so
        /// nothing here keeps them in step.
        /// </summary>
        public int BuildingNumberInt { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
         [System.ComponentModel.DataAnnotations.Display(Name = "楼栋名称")]
        public string BuildingName { get; set; }

         /// <summary>
         /// 楼栋类型
         /// </summary>
         [System.ComponentModel.DataAnnotations.Display(Name = "楼栋类型")]
        public string BuildingType { get; set; }


         /// <summary>
         /// 楼栋层数
         /// </summary>
         [System.ComponentModel.DataAnnotations.Display(Name = "楼栋层数")]
         public int BuildingFloor { get; set; }

         /// <summary>
         /// 所属社区
         /// </summary>
         [System.ComponentModel.DataAnnotations.Display(Name = "所属社区")]
         public string VillageName { get; set; }

         /// <summary>
         /// 社区Id
         /// </summary>
         public Guid VillageID { get; set; }

        /// <summary>
        /// 主数据id
        /// </summary>
        public string MdmId { get; set; }

        /// <summary>
        /// 主数据楼栋编号
        /// </summary>
        public string QBuildingNo { get; set; }

        /// <summary>
        /// 主数据楼栋名称
        /// </summary>
        public string QBuildingName { get; set; }

        /// <summary>
        /// 主数据业态
        /// </summary>
        public Guid QBuildingTypeId { get; set; }

        /// <summary>
        /// 主数据社区Id
        /// </summary>
        public Guid QVillageId { get; set; }
    }
}
