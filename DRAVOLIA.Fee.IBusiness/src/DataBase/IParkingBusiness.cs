using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.VerifyRepeat;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
    /// <summary>
    /// 车位档案业务逻辑接口
    /// </summary>
    public interface IParkingBusiness : ICommonRepository<Parking>
    {
        /// <summary>
        /// 获取所有未删除的数据
        /// </summary>
        /// <returns></returns>
        IQueryable<Parking> BaseAllNotDeleted();
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="ids"></param>
        void DeleteByIds(List<Guid> ids);
        /// <summary>
        /// 获取数据（分页等）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        DataGrid<ParkingInfoModel> GetDataSource(Parking model, QueryParameters paging);
        /// <summary>
        /// 检验车位编号是否重复
        /// </summary>
        /// <param name="parkingNo"></param>
        /// <returns></returns>
        bool CheckParkingNo(string parkingNo,Guid villageId);
    }
}
