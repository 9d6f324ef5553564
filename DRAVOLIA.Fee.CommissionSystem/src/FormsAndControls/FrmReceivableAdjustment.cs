/*
 * Shows a receivable's project name, item, receivable amount and unpaid amount read-only, and
 * records an adjustment to it with a required reason. The constructor fills the display boxes from
 * the passed model and registers a save operator on the base pop-up form. On save, the input is
 * checked, turned into an amount (fixed, or a percentage of the unpaid amount) and passed to the
 * adjustment business service, then the form closes. The two check boxes act as one switch that
 * also relabels the value box, and a key filter limits what can be typed into it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Winforms.Plugins.Shared.Classes;

using CYLEREL.UI.Components;

using arvato.WebFrame.Infrastructure.Unity;

using DRAVOLIA.Fee.IBusiness.Commission;
using DRAVOLIA.Fee.Model.Commission;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.Commission;


namespace DRAVOLIA.Fee.CommissionSystem.FormsAndControls
{
	/// <summary>
	/// 窗体：用于项目费用调整
	/// </summary>
	public partial class FrmReceivableAdjustment : BasePopForm
	{
		/// <summary>
		/// Supplies the Id linked to the new adjustment and the UnPayFee used in the
		/// negative-result check.
		/// </summary>
		private readonly CommissionReceivableModel _model;
		private readonly Lazy<ICommissionAdjustmentBusiness> _commissionAdjustmentBusiness = ServiceFactory.GetLazyService<ICommissionAdjustmentBusiness>();
        private readonly Lazy<ICommissionReceivableBusiness> _commissionReceivableBusiness = ServiceFactory.GetLazyService<ICommissionReceivableBusiness>();

		public FrmReceivableAdjustment(CommissionReceivableModel model)
		{
            _model = model;
			// Must run before the text assignments below, because the controls are created here.
			InitializeComponent();
			this.txtVillage.Text = _model.VillageName;
			this.txtItem.Text = _model.ItemName;
			this.txtCostAmount.Text = _model.Receivable.ToString();
			this.txtArrearage.Text = _model.UnPayFee.ToString();
			InitOperations();
		}

		#region BasePopForm Operations
		private void InitOperations()
		{
			// The only action the form adds: validates input, builds the adjustment and saves it.
			this.Operators.Add(new Operator
			{
				Name = "保存",
				Icon = null,
				SortIndex = 0,
				Click = (sender, e) =>
				{
					if (string.IsNullOrWhiteSpace(this.texAdjustmentValue.Text.Trim()))
					{
						XtraMessage.Show("调整金额不能都为空!");
						return;
					}

					if (!ValidateBusiness.ValidateDecimal(this.texAdjustmentValue.Text.Trim()))
					{
						XtraMessage.Show("项目费用调整金额格式不合法!");
						return;
					}

					if (string.IsNullOrWhiteSpace(this.rtbReason.Text.Trim()))
					{
						XtraMessage.Show("调整原因不能为空!");
						return;
					}

					#region 构建model

					CommissionAdjustment commissionAdjustmentModel = new CommissionAdjustment();
					commissionAdjustmentModel.ReceivableId = _model.Id;
					if (this.cb_Fixed.Checked)
					{
						if (!string.IsNullOrWhiteSpace(this.texAdjustmentValue.Text.Trim()))
						{
							// Fixed mode: the typed value is the amount, rounded to two decimals.
							commissionAdjustmentModel.AdjustmentValue = decimal.Round(decimal.Parse(this.texAdjustmentValue.Text.Trim()), 2);
						}
						else
						{
							commissionAdjustmentModel.AdjustmentValue = 0.00M;
						}
					}
					else
					{
						if (!string.IsNullOrWhiteSpace(this.texAdjustmentValue.Text.Trim()))
						{
							// Percent mode: the amount is that percentage of the unpaid amount
							// shown in txtArrearage, unrounded. Example: unpaid 200 and input 10
							// give 200 * (10 / 100) = 20.
							commissionAdjustmentModel.AdjustmentValue = (Convert.ToDecimal(this.txtArrearage.Text.Trim()) * (Convert.ToDecimal(this.texAdjustmentValue.Text.Trim()) / 100.00M));
						}
						else
						{
							commissionAdjustmentModel.AdjustmentValue = 0.00M;
						}
					}

					if (commissionAdjustmentModel.AdjustmentValue == 0)
					{
						XtraMessage.Show("调整金额不能为0!");
						return;
					}

					// Rejects an amount that would take the unpaid fee below zero. Example: unpaid
					// 50 and amount -60 give -10, which is rejected; -50 gives 0, which is
					// accepted.
					if ((commissionAdjustmentModel.AdjustmentValue + _model.UnPayFee) < 0)
					{
						XtraMessage.Show("调整后金额不能为负数!");
						return;
					}

					commissionAdjustmentModel.AdjustMode = this.cb_Fixed.Checked ? EnumAdjustMode.FixedValue : EnumAdjustMode.Percent;
					commissionAdjustmentModel.Remark = this.rtbReason.Text.Trim();

					#endregion

					this._commissionAdjustmentBusiness.Value.CreatedAdjustmentInfo(commissionAdjustmentModel);
					this.Close();
				}
			});
		}

		#endregion

		#region CheckEdit CheckedChanged
		/// <summary>
		/// Each handler sets the other box to the opposite state. That box's handler then writes a
		/// value that is already set, so no further change event fires, and exactly one box stays
		/// checked.
		/// </summary>
		private void cb_Fixed_CheckedChanged(object sender, EventArgs e)
		{
			if (this.cb_Fixed.Checked)
			{
				this.cb_Percent.Checked = false;
				labelControl8.Text = "调整(元)：";
			}
			else
			{
				this.cb_Percent.Checked = true;
				labelControl8.Text = "调整(%)：";
			}
		}

		private void cb_Percent_CheckedChanged(object sender, EventArgs e)
		{
			if (this.cb_Percent.Checked)
			{
				this.cb_Fixed.Checked = false;
				labelControl8.Text = "调整(%)：";
			}
			else
			{
				this.cb_Fixed.Checked = true;
				labelControl8.Text = "调整(元)：";
			}
		}
		#endregion

		#region 文本框只能输入小数

		//文本框只能输入小数点后两位小数
		private void texAdjustmentValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			string text = ((TextEdit)sender).Text.Trim();
			// Control characters such as backspace always pass. A digit is refused once the text
			// already has two digits after a point.
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar <= 31)
			{
				if (e.KeyChar <= 31)
				{
					e.Handled = false;
					return;
				}
				if (text.IndexOf('.') > -1 && text.Substring(text.IndexOf('.') + 1).Length >= 2)
				{
					e.Handled = true;
					return;
				}
				return;
			}
			else
			{
				// Refuses any other character except '.' and '-', a second '.', and a '.' typed
				// into empty text.
				if ((e.KeyChar != '.' && e.KeyChar != '-') || (e.KeyChar == '.' && text.IndexOf('.') > -1 && text.IndexOf('.') > -1) || (e.KeyChar == '.' && string.IsNullOrWhiteSpace(text)))
				{
					e.Handled = true;
					return;
				}
				// Accepts '-' only while the text has none.
				if (e.KeyChar == '-' && text.IndexOf('-') > -1)
				{
					e.Handled = true;
					return;
				}
				return;
			}
		}
		#endregion
	}
}
