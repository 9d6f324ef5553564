/*
 * Drives the commission screens through their buttons and grids, much as a user would. Each test
 * signs in on its own host form, opens a plugin's screen from the container and reads results from
 * the screen's "gridControl1" main view, reopening a screen to see reloaded data. A button that
 * opens modal dialogs or message boxes is wrapped in a ModalAnswers, which answers each new modal
 * window in turn with a queued handler. Message box texts are collected for the assertions, and
 * any leftover handler or handler failure fails the test when the ModalAnswers is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRAVOLIA.Fee.CommissionSystem.FormsAndControls;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.Commission;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.Commission;
using Winforms.Plugins.Shared;
using Xunit;
using static FeeProgram.Tests.FormDriver;

namespace FeeProgram.Tests
{
    // Forms drawn from several test threads at once crash Mono's GDI+, and ApiHost and FormHost are process-wide: these
    // tests run alone, after the other classes.
    [CollectionDefinition("Commission", DisableParallelization = true)]
    public class CommissionCollection
    {
    }

    /// <summary>The commission screens as FormHost opens them (plugin -> screen -> dialogs -> remoting business -> FeeApi), each test on a freshly seeded FeeApi.</summary>
    [Collection("Commission")]
    public class CommissionTests : IDisposable
    {
        private static readonly Guid Cuihu = new Guid("00000003-0000-0000-0000-000000000002");
        private static readonly Guid Parking = new Guid("00000010-0000-0000-0000-000000000002");
        private readonly Form host = new Form { Width = 1000, Height = 600 };
        private readonly FeeApiServer server = new FeeApiServer();

        public CommissionTests()
        {
            server.SignIn(host);
        }

        /// <summary>
        /// Disposes the form and the screen on it before stopping the server.
        /// </summary>
        public void Dispose()
        {
            host.Dispose();
            server.Dispose();
        }

        [Fact]
        public void ReceivablesAddedPaidAndDeletedShowAfterReload()
        {
            var screen = Open("CommissionReceivablePlugin");
            Find<LookUpEdit>(screen, "cboVillage").EditValue = Cuihu;
            // Clicking 新增 blocks in the modal entry dialog until the handler saves it. The
            // dialog's own message loop keeps the timer ticking meanwhile.
            using (var modal = new ModalAnswers(
                entry =>
                {
                    Find<LookUpEdit>(entry, "cboVillage").EditValue = Cuihu;
                    Find<LookUpEdit>(entry, "cboItem").EditValue = Parking;
                    Find<TextEdit>(entry, "txt_Year").Text = "2031";
                    Find<TextEdit>(entry, "txtMonth1").Text = "100";
                    Find<TextEdit>(entry, "txtMonth3").Text = "250.5";
                    Save(entry, "保存");
                }))
                Click(screen, "新增");
            // Only months given an amount become receivables: 100 in month 1 and 250.5 in month 3
            // give periods 2031-01 and 2031-03.
            var added = Rows<CommissionReceivableModel>(screen).Where(x => x.CostPeriod.StartsWith("2031")).OrderBy(x => x.CostPeriod).ToList();
            Assert.Equal(new[] { "2031-01", "2031-03" }, added.Select(x => x.CostPeriod));
            Assert.Equal(new[] { 100m, 250.5m }, added.Select(x => x.UnPayFee));
            Assert.All(added, x => Assert.Equal("停车费", x.ItemName));

            using (var modal = new ModalAnswers(
                pay =>
                {
                    // The pay dialog must list exactly the screen's receivables that still have an
                    // unpaid fee, compared by id regardless of order.
                    Assert.Equal(Rows<CommissionReceivableModel>(screen).Where(x => x.UnPayFee > 0).Select(x => x.Id).OrderBy(x => x), Rows<CommissionUnPayFeeListModel>(pay).Select(x => x.Id).OrderBy(x => x));
                    Find<TextEdit>(pay, "txtPayer").Text = "翠湖业委会";
                    Save(pay, "缴费");
                },
                ModalAnswers.Press(DialogResult.OK)))
            {
                Click(screen, "缴费");
                Assert.Equal(new[] { "缴费成功!" }, modal.Messages);
            }
            Assert.All(Rows<CommissionReceivableModel>(screen), x => Assert.True(x.UnPayFee == 0 && x.IsClean == true));
            // The two new 2031 receivables are now fully paid: 100 + 250.5 = 350.5.
            Assert.Equal(350.5m, Rows<CommissionReceivableModel>(screen).Where(x => x.CostPeriod.StartsWith("2031")).Sum(x => x.PayedFee));

            // Rows reads rows by handle 0 to RowCount-1, so the index found here is also the
            // handle that Select focuses.
            Select(screen, Rows<CommissionReceivableModel>(screen).FindIndex(x => x.CostPeriod == "2031-03"));
            // Yes confirms the delete, and OK dismisses the message that follows.
            using (var modal = new ModalAnswers(ModalAnswers.Press(DialogResult.Yes), ModalAnswers.Press(DialogResult.OK)))
                Click(screen, "删除");
            Assert.DoesNotContain(Rows<CommissionReceivableModel>(screen), x => x.CostPeriod == "2031-03");
            Assert.Contains(Rows<CommissionReceivableModel>(screen), x => x.CostPeriod == "2031-01");
        }

        [Fact]
        public void AdjustmentRaisedOnAReceivableIsReviewedOnItsScreen()
        {
            var receivables = Open("CommissionReceivablePlugin");
            int row = Rows<CommissionReceivableModel>(receivables).FindIndex(x => x.CostPeriod == "2024-06");
            Select(receivables, row);
            using (var modal = new ModalAnswers(
                adjust =>
                {
                    Find<TextEdit>(adjust, "texAdjustmentValue").Text = "-300";
                    Find<TextEdit>(adjust, "rtbReason").Text = "车位空置";
                    Save(adjust, "保存");
                }))
                Click(receivables, "调整");
            var receivable = Rows<CommissionReceivableModel>(receivables)[row];
            // The seed's pending -500 and this -300.
            Assert.Equal(-800m, receivable.AdjustingFee);

            var screen = Open("CommissionAdjustmentPlugin");
            var raised = Rows<CommissionAdjustModel>(screen).FindIndex(x => x.Remark == "车位空置");
            Assert.Equal("待审核", Rows<CommissionAdjustModel>(screen)[raised].ReviewStatusText);
            Select(screen, raised);
            // Yes confirms approval, and OK dismisses the result message.
            using (var modal = new ModalAnswers(ModalAnswers.Press(DialogResult.Yes), ModalAnswers.Press(DialogResult.OK)))
                Click(screen, "审核通过");
            var passed = Rows<CommissionAdjustModel>(screen).Single(x => x.Remark == "车位空置");
            Assert.Equal("通过", passed.ReviewStatusText);
            Assert.Equal("系统管理员", passed.ReviewPerson);
            Assert.Equal(-300m, passed.AdjustmentValue);

            // The index found before approval is reused, which assumes the reloaded grid keeps the
            // same row order. Reviewing an already passed adjustment shows only a refusal.
            Select(screen, raised);
            using (var modal = new ModalAnswers(ModalAnswers.Press(DialogResult.OK)))
            {
                Click(screen, "审核拒绝");
                Assert.Equal(new[] { "只能审核待审核的调整!" }, modal.Messages);
            }
            // A reopened screen reloads from the server. Approval has taken 300 off the unpaid
            // amount and recorded it as the applied adjustment.
            var after = Rows<CommissionReceivableModel>(Open("CommissionReceivablePlugin"))[row];
            Assert.Equal(receivable.UnPayFee - 300m, after.UnPayFee);
            Assert.Equal(-300m, after.AdjustFee);

            Select(screen, raised);
            using (var modal = new ModalAnswers(ModalAnswers.Press(DialogResult.Yes), ModalAnswers.Press(DialogResult.OK)))
                Click(screen, "删除");
            Assert.DoesNotContain(Rows<CommissionAdjustModel>(screen), x => x.Remark == "车位空置");
            // Deleting the passed adjustment puts the unpaid amount back to what it was before the
            // adjustment was raised.
            Assert.Equal(receivable.UnPayFee, Rows<CommissionReceivableModel>(Open("CommissionReceivablePlugin"))[row].UnPayFee);
        }

        [Fact]
        public void PaymentDeletedFromHistoryLeavesItsReceivableUnpaid()
        {
            var business = ServiceFactory.GetService<ICommissionReceivableBusiness>();
            // The bill's unpaid amount is captured before the 40 payment, so that it can be
            // compared once the payment is deleted.
            var bill = business.GetBill(Cuihu).rows.First();
            ServiceFactory.GetService<ICommissionPaymentBusiness>().CreateCommissionPayment(new CommissionPayFeeInfo
            {
                debit = new List<CommissionPayDebit> { new CommissionPayDebit { Id = bill.Id, PaymentFee = 40m } },
                payer = "历史测试",
                paymentMethod = new Guid("0000000a-0000-0000-0000-000000000101"),
                villageId = Cuihu
            });

            var screen = Open("CommissionPaymentPlugin");
            int row = Rows<CommissionPaymentModel>(screen).FindIndex(x => x.Payer == "历史测试");
            var payment = Rows<CommissionPaymentModel>(screen)[row];
            Assert.Equal(40m, payment.Payment);
            Assert.Equal("现金", payment.PaymentMethodName);
            Select(screen, row);
            using (var modal = new ModalAnswers(ModalAnswers.Press(DialogResult.Yes), ModalAnswers.Press(DialogResult.OK)))
                Click(screen, "删除");
            Assert.DoesNotContain(Rows<CommissionPaymentModel>(screen), x => x.Payer == "历史测试");
            Assert.Equal(bill.UnPayFee, business.GetBill(Cuihu).rows.Single(x => x.Id == bill.Id).UnPayFee);
        }

        [Fact]
        public void ChargesEntryChecksItsInput()
        {
            // One OK press for each of the five expected message boxes. Dispose then checks that
            // all five boxes appeared.
            using (var entry = new FrmCommissionChargesEntry())
            using (var modal = new ModalAnswers(Enumerable.Range(0, 5).Select(i => ModalAnswers.Press(DialogResult.OK)).ToArray()))
            {
                entry.Show();
                // Each save fails on a single check and leaves the input as it was, so the boxes
                // come in this order. The last save still has month 2 at -5 but reports the empty
                // village, so that check comes before the per-month one.
                Save(entry, "保存");
                Find<LookUpEdit>(entry, "cboItem").EditValue = Parking;
                Find<TextEdit>(entry, "txt_Year").Text = "1986";
                Save(entry, "保存");
                Find<TextEdit>(entry, "txt_Year").Text = "2031";
                Save(entry, "保存");
                Find<TextEdit>(entry, "txtMonth2").Text = "-5";
                Find<TextEdit>(entry, "txtMonth4").Text = "20";
                Save(entry, "保存");
                Find<LookUpEdit>(entry, "cboVillage").EditValue = Guid.Empty;
                Save(entry, "保存");
                // The upper year bound follows the clock: in 2025 it is 2055.
                int maxYear = DateTime.Now.Year + 30;
                Assert.Equal(new[] { "收费项目不能为空!", "年份需为1987-" + maxYear + "之间的整数!", "费用总和需为大于零的数字!", "2月分配金额不能小于零!", "社区不能为空!" }, modal.Messages);

                // Automatic spreading: the last ticked month takes the rounding remainder.
                Find<CheckEdit>(entry, "cbAuto").Checked = true;
                Find<CheckEdit>(entry, "cbMonth2").Checked = true;
                Find<CheckEdit>(entry, "cbMonth5").Checked = true;
                Find<CheckEdit>(entry, "cbMonth9").Checked = true;
                Find<CheckEdit>(entry, "cbMonth1").Checked = false;
                Find<TextEdit>(entry, "txt_FeeValue").Text = "100";
                // With months 2, 5 and 9 ticked and month 1 cleared, 100 is split as 33.33 +
                // 33.33, and month 9 gets 100 − 66.66 = 33.34. Unticked months, including month 4
                // with its earlier 20, are left empty.
                Assert.Equal(new[] { "", "33.33", "", "", "33.33", "", "", "", "33.34" }, Enumerable.Range(1, 9).Select(m => Find<TextEdit>(entry, "txtMonth" + m).Text));
            }
        }

        [Fact]
        public void ReceivableAdjustmentChecksItsInputAndAppliesPercentToTheUnpaidAmount()
        {
            var model = Rows<CommissionReceivableModel>(Open("CommissionReceivablePlugin")).First(x => x.CostPeriod == "2024-07");
            using (var adjust = new FrmReceivableAdjustment(model))
            using (var modal = new ModalAnswers(Enumerable.Range(0, 5).Select(i => ModalAnswers.Press(DialogResult.OK)).ToArray()))
            {
                adjust.Show();
                var value = Find<TextEdit>(adjust, "texAdjustmentValue");
                Save(adjust, "保存");
                value.Text = "1.2.3";
                Save(adjust, "保存");
                value.Text = "0";
                // Value 0 with no reason reports the missing reason, so the reason check runs
                // before the zero check.
                Save(adjust, "保存");
                Find<TextEdit>(adjust, "rtbReason").Text = "测试减免";
                Save(adjust, "保存");
                // The adjustment is one more than the unpaid amount: with 500 unpaid, -501 would
                // leave -1.
                value.Text = (-model.UnPayFee - 1).ToString();
                Save(adjust, "保存");
                Assert.Equal(new[] { "调整金额不能都为空!", "项目费用调整金额格式不合法!", "调整原因不能为空!", "调整金额不能为0!", "调整后金额不能为负数!" }, modal.Messages);

                Find<CheckEdit>(adjust, "cb_Percent").Checked = true;
                value.Text = "-10";
                // All five handlers are used up by now, so any message box from this save would be
                // recorded as an unexpected window and fail the test. A stored 10% cut of 500
                // unpaid would be -50.
                Save(adjust, "保存");
            }
            var saved = ServiceFactory.GetService<ICommissionAdjustmentBusiness>().GetDataSource(new CommissionAdjustModel { Remark = "测试减免" }).rows.Single();
            Assert.Equal(model.UnPayFee * -0.1m, saved.AdjustmentValue);
            Assert.Equal(model.Id, saved.ReceivableId);
        }

        /// <summary>The plugin's screen on the host form, loaded as FormHost shows it.</summary>
        private UserControlWithCallBack Open(string plugin)
        {
            // Clearing the host first leaves only this screen on the form. DoEvents then lets
            // pending window messages run before the caller reads the grid.
            var screen = ServiceFactory.GetService<IPlugin>(plugin).PluginControls().UserControlContainer;
            host.Controls.Clear();
            host.Controls.Add(screen);
            host.Show();
            Application.DoEvents();
            return screen;
        }

        private static GridView View(Control root)
        {
            return (GridView)Find<GridControl>(root, "gridControl1").MainView;
        }

        private static List<T> Rows<T>(Control root)
        {
            var view = View(root);
            // Each row object is cast to T, so asking for the wrong model type throws
            // InvalidCastException.
            return Enumerable.Range(0, view.RowCount).Select(i => (T)view.GetRow(i)).ToList();
        }

        private static void Select(Control root, int row)
        {
            View(root).FocusedRowHandle = row;
        }

        /// <summary>Answers the modal windows opened meanwhile, each by the next handler; message boxes' texts are kept.</summary>
        private sealed class ModalAnswers : IDisposable
        {
            private readonly Queue<Action<Form>> handlers;
            /// <summary>
            /// A modal window stays open while its handler runs, so this set keeps later ticks from
            /// handing it to a second handler.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, also inside a dialog's modal loop,
            /// which is what lets the handlers reach a window opened by a blocking click.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Static so that the static Press handlers can record into it. Each new ModalAnswers
            /// clears it, discarding texts kept by an earlier instance.
            /// </summary>
            private static readonly List<string> texts = new List<string>();
            private Exception failure;

            public ModalAnswers(params Action<Form>[] handlers)
            {
                this.handlers = new Queue<Action<Form>>(handlers);
                texts.Clear();
                timer.Tick += Tick;
                timer.Start();
            }

            public List<string> Messages
            {
                get { return texts; }
            }

            /// <summary>A message box: its text is kept and the button giving this result pressed.</summary>
            public static Action<Form> Press(DialogResult result)
            {
                return box =>
                {
                    texts.Add(FormDriver.MessageText(box));
                    // The button is looked up by its DialogResult inside the box's single
                    // FlowLayoutPanel. A box laid out differently throws here, and that exception
                    // is recorded as the failure.
                    box.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.DialogResult == result).PerformClick();
                };
            }

            private void Tick(object sender, EventArgs e)
            {
                // Takes the newest visible modal form not yet handled, so a box raised by a dialog
                // is answered before the dialog under it.
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (form == null)
                    return;
                seen.Add(form);
                // A window with no handler left is recorded as a failure and closed, so that the
                // blocked click returns instead of hanging the test.
                if (handlers.Count == 0)
                {
                    // Keeps only the first failure: later ones are most likely consequences of it.
                    failure = failure ?? new Exception("unexpected window: " + form.Text + " " + FormDriver.MessageText(form));
                    form.Close();
                    return;
                }
                // Run outside the tick, so that windows the handler opens get their ticks too.
                var handler = handlers.Dequeue();
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        handler(form);
                    }
                    catch (Exception ex)
                    {
                        // Closing the window after a handler throws ends its modal loop, so the
                        // test reaches Dispose, where the exception is rethrown.
                        failure = failure ?? ex;
                        form.Close();
                    }
                }));
            }

            public void Dispose()
            {
                // The timer is stopped first, so that no window is handled after the checks below.
                timer.Dispose();
                if (failure != null)
                    throw new Exception("modal window handling failed", failure);
                // A handler left in the queue means an expected window never opened, which fails
                // the test.
                Assert.Empty(handlers);
            }
        }
    }
}
