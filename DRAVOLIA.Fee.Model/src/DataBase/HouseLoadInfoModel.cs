/*
 * Groups the DicItem lists a house page loads: villages, house charge states, buildings and one
 * more general dictionary list.
 */
using DRAVOLIA.Fee.Entity.DataBase;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.DataBase
{
    public class HouseLoadInfoModel
    {

        public List<DicItem> VillageList { get; set; }
        /// <summary>
        /// 房屋收费状态
        /// </summary>
        public  List<DicItem> HouseChargList { get; set; }
        public List<DicItem> DicItemList { get; set; }
        /// <summary>
        /// 楼栋列表
        /// </summary>
        public List<DicItem> BuildingList { get; set; }
    }
}
