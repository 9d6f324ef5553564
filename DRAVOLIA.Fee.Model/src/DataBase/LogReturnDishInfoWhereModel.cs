/*
 * Query filter on id, building, village, state and house number; unset Guids stay Guid.Empty and
 * unset strings stay null.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public class LogReturnDishInfoWhereModel
    {
        public Guid id { get; set; }
        public Guid BuildId { get; set; }
        public Guid VillageId { get; set; }
        public string state { get; set; }
        public string houseNo { get; set; }
    }
}
