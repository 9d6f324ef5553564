/*
 * Builds a read-only grid describing one adjustment. It looks up the records on the other side of
 * the adjustment by whichever receipt, advance-payment, deposit and temporary-charge IDs are
 * non-empty, and adds the temporary charge named by abjustId. All lookups run in the constructor.
 * Each result becomes an AbjustRow, through Add or, for receipts, a direct projection, and the
 * finished list is bound to the grid. The title comes from the code pair in abjustStr.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// 二期共享调整明细：列出调整的来源记录和调整生成的记录。
    /// Abjust_Str 为“来源-去向”，1 收款、2 预收、3 押金、4 临时收费；isCreateNew 为 T 时本行是调整生成的记录。
    /// </summary>
    public class FrmPaymentAbjustHistory : BasePopForm
    {
        private readonly Lazy<IPaymentHistoryBusiness> _paymentHistoryBusiness = ServiceFactory.GetLazyService<IPaymentHistoryBusiness>();
        private readonly Lazy<IPrepayInBusiness> _prepayInBusiness = ServiceFactory.GetLazyService<IPrepayInBusiness>();
        private readonly Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        private readonly Lazy<ITempChargeBusiness> _tempChargeBusiness = ServiceFactory.GetLazyService<ITempChargeBusiness>();
        private GridControl gridControl1;
        private GridView gridView1;

        /// <summary>
        /// 调整明细的一行
        /// </summary>
        public class AbjustRow
        {
            public string Role { get; set; }
            public string Kind { get; set; }
            public string No { get; set; }
            public decimal? Amount { get; set; }
            public DateTime? Date { get; set; }
        }

        /// <summary>
        /// Shorter form without a temporary-charge source. It passes Guid.Empty for tempId, so that
        /// lookup is skipped.
        /// </summary>
        public FrmPaymentAbjustHistory(Guid realIncomId, Guid prePayId, Guid foregiftId, Guid abjustId, string abjustStr, string isCreateNew)
            : this(realIncomId, prePayId, foregiftId, abjustId, Guid.Empty, abjustStr, isCreateNew)
        {
        }

        /// <param name="tempId">临时收费来源（4-4）</param>
        public FrmPaymentAbjustHistory(Guid realIncomId, Guid prePayId, Guid foregiftId, Guid abjustId, Guid tempId, string abjustStr, string isCreateNew)
        {
            InitializeComponent();
            // A null abjustStr becomes an empty string, which gives one empty code and a title of
            // just the prefix. "1-2" gives 收款→预收, and an unknown code is shown unchanged.
            string[] codes = (abjustStr ?? "").Split('-');
            Text = "调整明细：" + string.Join("→", codes.Select(Kind));
            // Only the exact string T marks the looked-up records as the source. Null, lowercase t
            // or any other value labels them as generated by the adjustment.
            string other = isCreateNew == "T" ? "调整来源" : "调整生成";
            var rows = new List<AbjustRow>();
            // A receipt can yield several payment rows, so it is projected directly instead of
            // going through Add, which takes a single record.
            if (realIncomId != Guid.Empty)
                rows.AddRange(_paymentHistoryBusiness.Value.GetPaymentsByRealID(realIncomId).Select(x => new AbjustRow { Role = other, Kind = Kind("1"), No = x.IncomeCode, Amount = x.Payment, Date = x.CreatedTime }));
            if (prePayId != Guid.Empty)
                Add(rows, other, "2", _prepayInBusiness.Value.GetDtoById(prePayId), x => new AbjustRow { No = x.Periods, Amount = x.Fee, Date = x.OperateTime });
            if (foregiftId != Guid.Empty)
                Add(rows, other, "3", _foregiftInfoBusiness.Value.GetDtoById(foregiftId), x => new AbjustRow { No = x.SerialNumber, Amount = x.ForegiftValue, Date = x.GetTime });
            if (tempId != Guid.Empty)
                Add(rows, other, "4", _tempChargeBusiness.Value.GetDtoById(tempId), x => new AbjustRow { No = x.SerialNumber, Amount = x.ChargeAmount, Date = x.ChargeTime });
            // abjustId is looked up only as a temporary charge and gets its own label, not the
            // role shared by the other lookups.
            if (abjustId != Guid.Empty)
                Add(rows, "本条临时收费", "4", _tempChargeBusiness.Value.GetDtoById(abjustId), x => new AbjustRow { No = x.SerialNumber, Amount = x.ChargeAmount, Date = x.ChargeTime });
            gridControl1.DataSource = rows;
            Operators.Add(new Operator { Name = "关闭", Icon = null, SortIndex = 0, Click = (sender, e) => Close() });
        }

        /// <summary>
        /// A null lookup result is skipped silently, so a missing record just leaves no row. Role
        /// and kind are set after the projection and override anything it assigned.
        /// </summary>
        private static void Add<T>(List<AbjustRow> rows, string role, string code, T record, Func<T, AbjustRow> row) where T : class
        {
            if (record == null)
                return;
            var r = row(record);
            r.Role = role;
            r.Kind = Kind(code);
            rows.Add(r);
        }

        private static string Kind(string code)
        {
            switch (code)
            {
                case "1": return "收款";
                case "2": return "预收";
                case "3": return "押金";
                case "4": return "临时收费";
                default: return code;
            }
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "记录", FieldName = "Role", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "类别", FieldName = "Kind", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "单号", FieldName = "No", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "金额", FieldName = "Amount", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "日期", FieldName = "Date", Visible = true, VisibleIndex = 4 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsBehavior.Editable = false;
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            ClientSize = new Size(760, 320);
            Name = "FrmPaymentAbjustHistory";
        }
    }
}
