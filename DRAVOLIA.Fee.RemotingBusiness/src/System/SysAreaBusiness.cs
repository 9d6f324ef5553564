/*
 * Looks up areas over HTTP with HttpUtil.DoPost rather than the inherited Request. Replies are
 * therefore read as bare JSON or text, with no RequestResult envelope and no result-code check.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity.System.Nav;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.APIModels;
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Util;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.RemotingBusiness.System
{
    [Regist(Type = typeof(ISysAreaBusiness))]
    public class SysAreaBusiness : CommonRepository<SysArea>, ISysAreaBusiness
    {
        public SysAreaBusiness()
        {
            ClassName = "SysAreaBusiness";
        }

        /// <summary>
        /// 获取子级别区域
        /// </summary>
        public IQueryable<SysArea> GetSubAreaById (Guid? id)
        {
            // The URL joins Host, the full ClassName "SysAreaBusiness" and the action with
            // slashes, then appends the id as the last path segment; a null id leaves a trailing
            // slash. The reply list is wrapped with AsQueryable, so later filtering runs in
            // memory.
            string url = Host + "/" + ClassName + "/" + "GetSubAreaById" + "/" + id;
            string response = HttpUtil.DoPost(url,null);
            return JsonConvert.DeserializeObject<List<SysArea>>(response).AsQueryable();
        }

        /// <summary>
        /// 获取区域名称
        /// </summary>
        public string GetAreaNameById(Guid id)
        {
            string url = Host + "/" + ClassName + "/" + "GetAreaNameById" + "/" + id;
            // Returns the response body unparsed as the area name.
            return HttpUtil.DoPost(url, null);

        }

        public List<List<CityModel>> GetCityCodeList()
        {
           return new List<List<CityModel>>();
        }

        public List<VilliageModel> GetVilliageByCityId(Guid cityId)
        {
            return new List<VilliageModel>();
        }



    }
}
