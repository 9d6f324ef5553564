/*
 * Repository over UDF_NO that adds a query excluding records marked deleted, plus operations to
 * read, create and update a number record.
 */
using System.Linq;
using DRAVOLIA.Fee.Entity.Charges;

namespace DRAVOLIA.Fee.IBusiness
{
    public interface IUDF_NOInfoBusiness : ICommonRepository<UDF_NO>
    {
        /// <summary>
        /// 获取 UDF_NO 除去标记为删除的数据
        /// </summary>
        /// <returns></returns>
        IQueryable<UDF_NO> BaseAllNotDeleted();

        string GetUdfNo(UDF_NO udfNo);


        UDF_NO CreateUdfNo(UDF_NO udfNo);


        void UpdateUdfNo(UDF_NO udfNo);
    }
}
