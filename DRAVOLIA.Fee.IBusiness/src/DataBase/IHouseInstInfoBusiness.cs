/*
 * Extends ICommonRepository for HouseInstInfo records with a single extra member, a Delete that
 * takes a list of Guid ids.
 */
using System;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity.DataBase;
using arvato.WebFrame.Infrastructure.Data;

namespace DRAVOLIA.Fee.IBusiness.DataBase
{
  public interface IHouseInstInfoBusiness : ICommonRepository<HouseInstInfo>
    {
      /// <summary>
      /// 删除
      /// </summary>
      /// <param name="ids"></param>
       void Delete(List<Guid> ids);
    }
}
