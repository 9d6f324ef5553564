/*
 * Fills a WinForms ReportViewer's local report with rows for one of four printed forms: bill
 * notice, receipt, prepayment record and bank collection. Each public method builds 100 rows of
 * its model type from a loop index and adds them as a data source named for that form. The first
 * three methods also set one text parameter. Rows share a house identity in groups of ten, so a
 * report that groups by house sees ten houses. A caller picks one method per viewer after the
 * report definition is loaded.
 */
using DRAVOLIA.Fee.Model.RdlcModels;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVOLIA.Plugins.Host.RdlcFiles
{
    public static class RdlcUtils
    {
        /// <summary>
        /// 账单打印数据源
        /// </summary>
        /// <param name="reportViewer"></param>
        public static void BillNotice(ReportViewer reportViewer)
        {
            #region 数据源

            IList<BillNoticeModel> data = new List<BillNoticeModel>();

            #region 假数据

            // Maps each remainder 0 to 9 to one Guid. It is created anew on every call, so house
            // codes differ between calls and between methods.
            var dicHouse = new Dictionary<int, Guid>();

            for (int i = 0; i < 100; i++)
            {
                // The remainder groups rows by house. For example, i = 3, 13 and 23 all give m = 3
                // and so share one HouseCode and the HouseNum "3".
                var m = i % 10;

                // A Guid is created only the first time a remainder appears, which is rows 0 to 9.
                // Later rows reuse it.
                if (!dicHouse.ContainsKey(m))
                {
                    var houseCode = Guid.NewGuid();
                    dicHouse.Add(m, houseCode);
                }

                // The HouseCode lookup scans the dictionary for key m. It always finds one entry,
                // because the block above has just ensured the key exists.
                data.Add(new BillNoticeModel()
                {
                    Id = Guid.NewGuid(),
                    Item = "收费项目" + i,
                    HouseCode = dicHouse.Where(p => p.Key == m).First().Value,
                    HouseNum = (i % 10).ToString(),
                    HouseName = "HouseName" + i,
                    OwnerName = "OwnerName" + i,
                    Area = i,
                    Instrument = i.ToString(),
                    OldReading = i,
                    NowReading = i,
                    LateFee = i,
                    CostsMonth = i,
                    MonthlyDebt = i,
                    SubFeetotal = i,
                    Deadline = DateTime.Now.AddDays(-i),
                    BillFeeTotal_CN = "拾元整",
                    BillFeeTotal = 10,
                });
            }

            #endregion 假数据

            #endregion 数据源

            #region 通知函标题

            // The parameter value becomes the notice heading. The name has to match a parameter
            // declared in the report definition.
            var reportParameter1 = new ReportParameter();
            reportParameter1.Name = "ManagementName";
            reportParameter1.Values.Add("样板小区");      //第三节点

            #endregion 通知函标题

            // LocalReport checks parameters against the loaded definition, so the report path or
            // stream must be set before this call.
            reportViewer.LocalReport.SetParameters(new ReportParameter[] { reportParameter1 });
            // "BillNoticeDS" must equal the dataset name in the report definition for the rows to
            // bind.
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("BillNoticeDS", data));
        }

        /// <summary>
        /// 收据打印数据源
        /// </summary>
        /// <param name="reportViewer"></param>
        public static void Receipt(ReportViewer reportViewer)
        {
            #region 数据源

            IList<ReceiptModel> data = new List<ReceiptModel>();

            #region 假数据

            var dicHouse = new Dictionary<int, Guid>();

            for (int i = 0; i < 100; i++)
            {
                var m = i % 10;

                if (!dicHouse.ContainsKey(m))
                {
                    var houseCode = Guid.NewGuid();
                    dicHouse.Add(m, houseCode);
                }

                data.Add(new ReceiptModel()
                { 
                    Id = Guid.NewGuid(),
                    Item = "收费项目" + i,
                    HouseCode = dicHouse.Where(p => p.Key == m).First().Value,
                    HouseNum = (i % 10).ToString(),
                    OwnerName = "OwnerName" + i,
                    OwnerCode = "OwnerName" + i,
                    Area = i, 
                    LateFee = i,
                    StartDate = DateTime.Now.AddDays(-i),
                    EndDate = DateTime.Now.AddDays(-i),
                    Period = "201605",
                    PaymentMethod = "现金",
                    IncomeAmount = i,
                    SubIncomeAmount = i,
                    IncomePeriod = "201605",
                    IncomeTotal_CN = "拾元整",
                    Remark = i.ToString()
                });
            }

            #endregion 假数据

            #endregion 数据源

            #region 收据标题
           
            // Sets the company name shown in the receipt title. It is a single value, added
            // through the parameter's Values collection.
            var reportParameter1 = new ReportParameter();
            reportParameter1.Name = "CompanyName";
            reportParameter1.Values.Add("示例公司");      //第一节点

            #endregion 收据标题

            reportViewer.LocalReport.SetParameters(new ReportParameter[] { reportParameter1 });
            // The rows bind to the report's dataset named "ReceiptDS".
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("ReceiptDS", data));
        }

        /// <summary>
        /// 预缴记录打印数据源
        /// </summary>
        /// <param name="reportViewer"></param>
        public static void Prepayment(ReportViewer reportViewer)
        {
            #region 数据源

            IList<PrepaymentModel> data = new List<PrepaymentModel>();

            #region 假数据

            var dicHouse = new Dictionary<int, Guid>();

            for (int i = 0; i < 100; i++)
            {
                var m = i % 10;

                if (!dicHouse.ContainsKey(m))
                {
                    var houseCode = Guid.NewGuid();
                    dicHouse.Add(m, houseCode);
                }

                data.Add(new PrepaymentModel()
                {
                    Id = Guid.NewGuid(),
                    Item = "收费项目" + i,
                    HouseCode = dicHouse.Where(p => p.Key == m).First().Value,
                    HouseNum = (i % 10).ToString(),
                    OwnerName = "OwnerName" + i,
                    OwnerCode = "OwnerName" + i,
                    Area = i,
                    PaymentMethod = "现金",
                    IncomeAmount = i,
                    SubIncomeAmount = i,
                    PaymentDate = DateTime.Now.AddDays(-i),
                    Description = i.ToString(),
                    IncomeTotal_CN = "拾元整",
                    Remark = i.ToString()
                });
            }

            #endregion 假数据

            #endregion 数据源

            #region 

            // The parameter named ProjectName carries the project title for the prepayment report.
            var reportParameter1 = new ReportParameter();
            reportParameter1.Name = "ProjectName";      //第二节点
            reportParameter1.Values.Add("样板小区");

            #endregion

            reportViewer.LocalReport.SetParameters(new ReportParameter[] { reportParameter1 });
            // The name "PrepaymentDS" must match the dataset in the loaded definition.
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("PrepaymentDS", data));
        }

        /// <summary>
        /// 银行托收数据源
        /// </summary>
        /// <param name="reportViewer"></param>
        public static void BankCollection(ReportViewer reportViewer)
        {
            #region 数据源

            IList<BankCollectionModel> data = new List<BankCollectionModel>();

            #region 假数据

            var dicHouse = new Dictionary<int, Guid>();

            for (int i = 0; i < 100; i++)
            {
                var m = i % 10;

                if (!dicHouse.ContainsKey(m))
                {
                    var houseCode = Guid.NewGuid();
                    dicHouse.Add(m, houseCode);
                }

                // StartDate is i days back and EndDate is i days ahead, so row i spans 2i days.
                // For row 3 that is three days before now to three days after, and row 0 has a
                // zero-length span.
                data.Add(new BankCollectionModel()
                {
                    Id = Guid.NewGuid(),
                    Item = "收费项目" + i,
                    HouseCode = dicHouse.Where(p => p.Key == m).First().Value,
                    HouseNum = (i % 10).ToString(),
                    HouseName = "HouseName" + i,
                    OwnerName = "OwnerName" + i,
                    Area = i,
                    Instrument = i.ToString(),
                    OldReading = i,
                    NowReading = i,
                    LateFee = i,
                    CostsMonth = i,
                    MonthlyDebt = i,
                    SubFeetotal = i,
                    Deadline = DateTime.Now.AddDays(-i),
                    BillFeeTotal_CN = "拾元整",
                    ManagementName = "样板小区",
                    Period = "201605",
                    AccountType = "个人账号" + i,
                    StartDate = DateTime.Now.AddDays(-i),
                    EndDate = DateTime.Now.AddDays(i)
                });
            }

            #endregion 假数据

            #endregion 数据源

            // No report parameter is set here. The management name travels in every row's
            // ManagementName field instead.
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("BankCollectionDS", data));
        }
    }
}
