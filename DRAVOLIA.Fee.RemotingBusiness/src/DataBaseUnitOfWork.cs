/*
 * Acts as a unit of work that sends HTTP POSTs to a remote API instead of touching a database.
 * Both Request methods build the URL from the cached API host, the class name and the action name,
 * pass a user name and password to WebApiMethod, and unwrap a RequestResult envelope, throwing
 * KnownException on transport or server failure. The business properties resolve their
 * implementations from ServiceFactory on each access. Both Request methods read the signed-in user
 * from AppLoginInfo, so every call except Login needs a user already in session.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.System.Nav;
using DRAVOLIA.Fee.IBusiness.UnitOfWorks;
using DRAVOLIA.Fee.Model;
using BriroVan;
using System.Collections.Generic;
using System.Web;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Log;
using DRAVOLIA.Fee.IBusiness.Report;
using Newtonsoft.Json;
using arvato.WebFrame.Infrastructure;

namespace DRAVOLIA.Fee.RemotingBusiness
{
    [Regist(Type = typeof(IDataBaseUnitOfWork))]
    public class DataBaseUnitOfWork : IDataBaseUnitOfWork
    {
        /// <summary>
        /// 获取服务api地址
        /// </summary>
        protected static string Host { get { return (HttpRuntime.Cache.Get("ApiHost") as string).TrimEnd('/'); } }
        /// <summary>
        /// 类名
        /// </summary>
        protected virtual string ClassName { get; set; }

        /// <summary>
        /// 请求
        /// </summary>
        public T Request<T>(string name,object data=null)
        {
            string userName = "";
            string password = "";
            // Only the exact name "Login" takes its credentials from the SysUser passed as data; a
            // name with a query string such as "Login?x=1" falls to the session branch. If data is
            // not a SysUser, the as-cast yields null and reading LoginName throws
            // NullReferenceException.
            if (name == "Login")
            {
                var user = data as SysUser;
                userName = user.LoginName;
                password = user.Password;
            }
            else
            {
                // Every other call uses the session user's Mobile as the user name, together with
                // its Password. AppLoginInfo.SysUser must therefore be set; when it is null this
                // line throws before any request is sent.
                userName = AppLoginInfo.SysUser.Mobile;
                password = AppLoginInfo.SysUser.Password;
            }
            Dictionary<string, string> headers = new Dictionary<string, string>();
            if (AppLoginInfo.SysUser != null)
            {
                headers.Add("SysUserID",AppLoginInfo.SysUser.ID.ToString());
            }
            // The two branches differ only in the body. A non-null data object is serialized with
            // Json.NET, while null sends an empty string, which suits calls whose arguments ride
            // in the name's query string.
            if (data != null)
            {
                string postdata = JsonConvert.SerializeObject(data);
                string resultMessage = string.Empty;
                string reqeustResultString = WebApiMethod.RequestJsonPostMethod(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business",""), name), postdata, userName, password, ref resultMessage);
                // RequestJsonPostMethod reports transport-level failure through resultMessage. A
                // non-blank value is raised as KnownException with that text, and the response
                // string is not parsed.
                if (string.IsNullOrWhiteSpace(resultMessage))
                {
                    var requestResult = JsonConvert.DeserializeObject<RequestResult<T>>(reqeustResultString);
                    // Only ResultCode 500 counts as a failure and raises KnownException with the
                    // envelope's Message. Any other code, such as 200 or 404, returns Data, which
                    // is default(T) when the reply has no Data field.
                    if (requestResult.ResultCode == 500)
                    {
                        throw new KnownException(requestResult.Message);
                    }
                    return requestResult.Data;
                }
                else
                    throw new KnownException(resultMessage);
            }
            else
            {
                string resultMessage = string.Empty;
                // Same call with an empty body; the unwrapping below mirrors the data branch.
                string reqeustResultString = WebApiMethod.RequestJsonPostMethod(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name), string.Empty, userName, password, ref resultMessage);
                if (string.IsNullOrWhiteSpace(resultMessage))
                {
                    var requestResult = JsonConvert.DeserializeObject<RequestResult<T>>(reqeustResultString);
                    if (requestResult.ResultCode == 500)
                    {
                        throw new KnownException(requestResult.Message);
                    }
                    return requestResult.Data;
                }
                else
                    throw new KnownException(resultMessage);
            }
        }

        /// <summary>
        /// 请求
        /// </summary>
        public string Request(string name,object data = null)
        {
            
            // Makes the same credential choice and URL and handles errors the same way as
            // Request<T>. It returns the raw JSON reply string rather than Data, so callers that
            // only need success, or that parse the envelope themselves, use this overload.
            string userName = "";
            string password = "";
            if (name == "Login")
            {
                var user = data as SysUser;
                userName = user.LoginName;
                password = user.Password;
            }
            else
            {
                userName = AppLoginInfo.SysUser.Mobile;
                password = AppLoginInfo.SysUser.Password;
            }
            if (data != null)
            {
                string postdata = JsonConvert.SerializeObject(data);
                string resultMessage = string.Empty;
                string reqeustResultString = WebApiMethod.RequestJsonPostMethod(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name), postdata, userName, password, ref resultMessage);
                if (string.IsNullOrWhiteSpace(resultMessage))
                {
                    // The reply is parsed as RequestResult<object> only to read ResultCode. Data
                    // is discarded and the original string is returned, so a successful call
                    // yields the whole envelope text, not just its payload.
                    var requestResult = JsonConvert.DeserializeObject<RequestResult<object>>(reqeustResultString);
                    if (requestResult.ResultCode == 500)
                    {
                        throw new KnownException(requestResult.Message);
                    }
                    return reqeustResultString;
                }
                else
                    throw new KnownException(resultMessage);
            }
            else
            {
                string resultMessage = string.Empty;
                string reqeustResultString = WebApiMethod.RequestJsonPostMethod(string.Format("http://{0}/{1}/{2}", Host, ClassName.Replace("Business", ""), name), string.Empty, userName, password, ref resultMessage);
                if (string.IsNullOrWhiteSpace(resultMessage))
                {
                    var requestResult = JsonConvert.DeserializeObject<RequestResult<object>>(reqeustResultString);
                    if (requestResult.ResultCode == 500)
                    {
                        throw new KnownException(requestResult.Message);
                    }
                    return reqeustResultString;
                }
                else
                    throw new KnownException(resultMessage);
            }
        }

        /// <summary>
        /// Each business property goes through this helper, which asks ServiceFactory anew on every
        /// read. Nothing is cached in this class, so whether repeated reads share one instance
        /// depends on ServiceFactory.
        /// </summary>
        protected T GetService<T>()
        {
            return ServiceFactory.GetService<T>();
        }

        public  IOwnerBusiness OwnerBusiness
        {
            get { return GetService<IOwnerBusiness>(); }
        }

        public  IHouseInfoBusiness HouseInfoBusiness
        {
            get { return GetService<IHouseInfoBusiness>(); }
        }

        public  IOwnerHouseBusiness OwnerHouseBusiness
        {
            get { return GetService<IOwnerHouseBusiness>(); }
        }

        public  IHouseInstInfoBusiness HouseInstInfoBusiness
        {
            get { return GetService<IHouseInstInfoBusiness>(); }
        }
        
        public  IInstrumentInfoBusiness InstrumentInfoBusiness
        {
            get { return GetService<IInstrumentInfoBusiness>(); }
        }
        
        public  IInstChargeItemBusiness IInstChargeItemBusiness
        {
            get { return GetService<IInstChargeItemBusiness>(); }
        }
        
        public  IHouseChargeItemInfoBusiness HouseChargeItemInfoBusiness
        {
            get { return GetService<IHouseChargeItemInfoBusiness>(); }
        }
        
        public  IHouseChargeCycleInfoBusiness HouseChargeCycleInfoBusiness
        {
            get { return GetService<IHouseChargeCycleInfoBusiness>(); }
        }
        
        public  IVillageBusiness VillageBusiness
        {
            get { return GetService<IVillageBusiness>(); }
        }

        public  DRAVOLIA.Fee.IBusiness.System.ISysOrgBusiness SysOrgBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysOrgBusiness>(); }
        }

        public  DRAVOLIA.Fee.IBusiness.System.ISysUserSysOrgBusiness SysUserSysOrgBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysUserSysOrgBusiness>(); }
        }

        public  IBuildingInfoBusiness BuildingInfoBusiness
        {
            get { return GetService<IBuildingInfoBusiness>(); }
        }

        public  IParkingBusiness ParkingBusiness
        {
            get { return GetService<IParkingBusiness>(); }
        }

        public  IInstrumentRecordBusiness InstrumentRecordBusiness
        {
            get { return GetService<IInstrumentRecordBusiness>(); }
        }

        public  IChargStandardBusiness ChargStandardBusiness
        {
            get { return GetService<IChargStandardBusiness>(); }
        }

        public  DRAVOLIA.Fee.IBusiness.System.ISysUserBusiness SysUserBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysUserBusiness>(); }
        }

        public  DRAVOLIA.Fee.IBusiness.System.ISysUserRoleBusiness SysUserRoleBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysUserRoleBusiness>(); }
        }

        public  DRAVOLIA.Fee.IBusiness.System.ISysRoleBusiness SysRoleBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysRoleBusiness>(); }
        }

        public  IStandardSettingBusiness StandardSettingBusiness
        {
            get { return GetService<IStandardSettingBusiness>(); }
        }

        public  IFinancialSubjectInfoBusiness FinancialSubjectBusiness
        {
            get { return GetService<IFinancialSubjectInfoBusiness>(); }
        }

        public  DRAVOLIA.Fee.IBusiness.System.ISysOrgVillageBusiness SysOrgVillageBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysOrgVillageBusiness>(); }
        }

        public  IReceivableMainBusiness ReceivableMainBusiness
        {
            get { return GetService<IReceivableMainBusiness>(); }
        }

        public  IReceivableAdjustmentInfoBusiness ReceivableAdjustmentInfoBusiness
        {
            get { return GetService<IReceivableAdjustmentInfoBusiness>(); }
        }

        public IChargItemBusiness ChargItemBusiness
        {
            get { return GetService<IChargItemBusiness>(); }
        }

        public DRAVOLIA.Fee.IBusiness.System.Nav.ISysNavBarBusiness SysNavBarBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.Nav.ISysNavBarBusiness>(); }
        }

        public DRAVOLIA.Fee.IBusiness.System.Nav.ISysNavGroupBusiness SysNavGroupBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.Nav.ISysNavGroupBusiness>(); }
        }

        public DRAVOLIA.Fee.IBusiness.System.ISysRolePermissionBusiness SysRolePermissionBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysRolePermissionBusiness>(); }
        }

        public DRAVOLIA.Fee.IBusiness.System.ISysOperationBusiness SysOperationBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysOperationBusiness>(); }
        }


        public  ILateFeeInfoBusiness LateFeeInfoBusiness
        {
            get { return GetService<ILateFeeInfoBusiness>(); }
        }

        public  IPaymentHistoryBusiness PaymentHistoryBusiness
        {
            get { return GetService<IPaymentHistoryBusiness>(); }
        }

        public  IRefundHistoryBusiness RefundHistoryBusiness
        {
            get { return GetService<IRefundHistoryBusiness>(); }
        }

        public IPrepaymentInfoBusiness PrepaymentInfoBusiness
        {
            get { return GetService<IPrepaymentInfoBusiness>(); }
        }

        public IReceivableStatementBusiness ReceivableStatementBusiness
        {
            get { return GetService<IReceivableStatementBusiness>(); }
        }

        public IUDF_NOInfoBusiness UDF_NOInfoBusiness
        {
            get { return GetService<IUDF_NOInfoBusiness>(); }
        }

        public IReceiptBusiness ReceiptBusiness
        {
            get { return GetService<IReceiptBusiness>(); }
        }

        public IFundAllocationBusiness FundAllocationBusiness
        {
            get { return GetService<IFundAllocationBusiness>(); }
        }

        /// <summary>
        /// These repository, query, save and transaction members throw NotSupportedException, so
        /// calling them fails at run time. Data reaches callers only through the business
        /// properties or the Request methods.
        /// </summary>
        public global::System.Linq.IQueryable<T> All<T>() where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public global::System.Data.Entity.DbContextTransaction BeginTransaction(global::System.Data.IsolationLevel isolationLevel)
        {
            throw new global::System.NotSupportedException();
        }

        public global::System.Data.Entity.DbContextTransaction BeginTransaction()
        {
            throw new global::System.NotSupportedException();
        }

        public int Count<T>(global::System.Linq.Expressions.Expression<global::System.Func<T, bool>> predicate) where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public int Count<T>() where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public T Create<T>(T t) where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public void Delete<T>(T t) where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public T Find<T>(global::System.Linq.Expressions.Expression<global::System.Func<T, bool>> predicate) where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public T GetDtoById<T>(object id) where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public arvato.WebFrame.Infrastructure.Data.IRepository<T> GetRepository<T>() where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public int SaveChanges(bool validateOnSave = true)
        {
            throw new global::System.NotSupportedException();
        }

        public T Update<T>(T t) where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public global::System.Linq.IQueryable<T> Where<T>(global::System.Linq.Expressions.Expression<global::System.Func<T, bool>> predicate) where T : arvato.WebFrame.Infrastructure.Data.DTO, new()
        {
            throw new global::System.NotSupportedException();
        }

        public arvato.WebFrame.Infrastructure.Data.DTO GetDtoById(object id)
        {
            throw new global::System.NotSupportedException();
        }

        public void ResolveDbContext(global::System.Data.Entity.DbContext dbContext, bool isown)
        {
            throw new global::System.NotSupportedException();
        }

        public void Dispose()
        {
            throw new global::System.NotSupportedException();
        }


        public IPrepayInBusiness PrepayInBusiness
        {
            get { return GetService<IPrepayInBusiness>(); }
        }

        public IPrepaymentDebitBusiness PrepaymentDebitBusiness
        {
            get { return GetService<IPrepaymentDebitBusiness>(); }
        }

        public IPrepayOutBusiness PrepayOutBusiness
        {
            get { return GetService<IPrepayOutBusiness>(); }
        }

        public ILogReturnDishBusiness LogReturnDishBusiness
        {
            get { return GetService<ILogReturnDishBusiness>(); }
        }

        public ILogReturnDishInfoBusiness LogReturnDishInfoBusiness
        {
            get { return GetService<ILogReturnDishInfoBusiness>(); }
        }

        public ILogReturnDishItemInfoBusiness LogReturnDishItemInfoBusiness
        {
            get { return GetService<ILogReturnDishItemInfoBusiness>(); }
        }

        public ITempChargeBusiness TempChargeBusiness
        {
            get { return GetService<ITempChargeBusiness>(); }
        }

        public ICollectionAgreementBusiness CollectionAgreementBusiness
        {
            get { return GetService<ICollectionAgreementBusiness>(); }
        }
        public ICollectionChargeItemBusiness CollectionChargeItemBusiness
        {
            get { return GetService<ICollectionChargeItemBusiness>(); }
        }

        public DRAVOLIA.Fee.IBusiness.System.ISysDicItemBusiness SysDicItemBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysDicItemBusiness>(); }
        }

        public DRAVOLIA.Fee.IBusiness.System.ISysDicBusiness SysDicBusiness
        {
            get { return GetService<DRAVOLIA.Fee.IBusiness.System.ISysDicBusiness>(); }
        }

        public IIncomeInfoBusiness IncomeInfoBusiness
        {
            get { return GetService<IIncomeInfoBusiness>(); }
        }

        public IForegiftInfoBusiness ForegiftInfoBusiness
        {
            get { return GetService<IForegiftInfoBusiness>(); }
        }

        public IPreditionCollectGroupBusiness PreditionCollectGroupBusiness
        {
            get { return GetService<IPreditionCollectGroupBusiness>(); }
        }

        public IPredictionCollectVillageBusiness PredictionCollectVillageBusiness
        {
            get { return GetService<IPredictionCollectVillageBusiness>(); }
        }

        public IAgeVillageFBusiness AgeVillageFBusiness
        {
            get { return GetService<IAgeVillageFBusiness>(); }
        }

        public IAgeVillageMBusiness AgeVillageMBusiness
        {
            get { return GetService<IAgeVillageMBusiness>(); }
        }

        /// <summary>
        /// ClassName contains no "Business", so requests from this class use the path segment
        /// DataBaseUnitOfWork unchanged.
        /// </summary>
        public DataBaseUnitOfWork()
        {
            ClassName = "DataBaseUnitOfWork";
        }


        public List<PropertyTreeNode> GetPropertyTreeNodes(PropertyCategory? category)
        {
            return Request<List<PropertyTreeNode>>($"GetPropertyTreeNodes?category={(category.HasValue ? ((int)category.Value).ToString() : "null" )}");
        }

    }
}
