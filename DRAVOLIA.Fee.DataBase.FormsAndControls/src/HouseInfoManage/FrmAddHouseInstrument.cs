/*
 * Hosts an instrument-picking control for one house and either binds the picked instruments to
 * that house or, in instrument-change mode, only checks the selection. The constructor embeds an
 * InstrumentInfoManagement control filtered by the house ID and registers two toolbar operators.
 * Both handlers and GetInstrument reach that control as panel1.Controls[0]. In change mode, saving
 * needs exactly one selected instrument, sets Isave and closes with OK without writing anything.
 * Otherwise, saving writes one HouseInstInfo row per selected instrument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.DataBase.FormsAndControls.InstrumentManage;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Winforms.Plugins.Shared.Classes;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls.HouseInfoManage
{
    public partial class FrmAddHouseInstrument : CYLEREL.UI.Components.BasePopForm
    {
        /// <summary>
        /// The business service is resolved from the service factory on first use of Value, which
        /// in this form happens only when instruments are saved.
        /// </summary>
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);
        /// <summary>
        /// When true, the Save operator only validates a single selection and leaves the picked
        /// instrument in the embedded control for GetInstrument to read, instead of writing
        /// bindings.
        /// </summary>
        private bool ChangeInst = false;
        private Guid houseinfoID = Guid.Empty;
        /// <summary>
        /// Set to true only on a successful change-mode save, so code holding this form can tell a
        /// confirmed selection from a plain close.
        /// </summary>
        public bool Isave = false;
        public FrmAddHouseInstrument(bool _changeInst,Guid _houseinfoID)
        {
            InitializeComponent();
            this.ChangeInst = _changeInst;
            this.houseinfoID = _houseinfoID;
            var icon = ServiceFactory.GetService<InstrumentInfoManagement>();
            icon.Dock = DockStyle.Fill;
            // The embedded list receives the house ID as its filter string, so what it shows
            // depends on how InstrumentInfoManagement reads that filter.
            icon.Filter = _houseinfoID.ToString();
            // panel1 has no designer-created children, so this control becomes Controls[0], which
            // both toolbar handlers and GetInstrument rely on.
            panel1.Controls.Add(icon);
            InitOperations();
        }
        /// <summary>
        /// 初始化操作按钮；
        /// </summary>
        private void InitOperations()
        {
            Operators.Add(new Operator()
            {
                Name = "新增仪表",
                Icon = null,
                SortIndex = 0,
                Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                {
                    FrmAddInstrument fai = new FrmAddInstrument(Guid.Empty);
                    // A new instrument saved in FrmAddInstrument only appears for selection after
                    // the embedded grid is reloaded here.
                    fai.OnSaved += (s, ent) =>
                    {
                        var controland_instrumentInfo = this.panel1.Controls[0] as InstrumentInfoManagement;
                        if (controland_instrumentInfo != null)
                        {
                            controland_instrumentInfo.dg_InstrumentInfoList.Reload();
                        }
                    };
                    fai.ShowDialog();

                }
            });

            Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 1,
                Click = (object sender, DevExpress.XtraBars.ItemClickEventArgs e) =>
                {
                    var control_instrumentInfo = this.panel1.Controls[0] as InstrumentInfoManagement;
                    // A missing embedded control counts as zero selections, which leads to the
                    // same paths as an empty selection.
                    int count = (control_instrumentInfo == null ? 0 : control_instrumentInfo.GetSelectedInstruments().Count);
                   

                    if (ChangeInst == true)
                    {
                        // Zero selections and two or more selections both block the change, for
                        // example three selected instruments show the message and keep the form
                        // open.
                        if (count != 1)
                        {
                            XtraMessage.Show("换表必须只能选择一个仪表！");
                            return;
                        }
                        else
                        {
                            Isave = true;
                            this.Close();
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        if (count == 0)
                        {
                            // Choosing OK closes the form without binding anything. Choosing
                            // Cancel falls through and leaves the form open so the user can still
                            // select.
                            if (XtraMessageBox.Show("您未选中任何仪表,是否返回？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            List<Guid> result = GetInstrument();
                            if (result == null)
                            {
                                return;
                            }

                            // Each selected instrument becomes its own binding row for this house,
                            // all stamped with the same moment's local time as BindingDate.
                            foreach (var instrumentID in result)
                            {
                                HouseInstInfo houseinst = new HouseInstInfo();
                                houseinst.HouseId = houseinfoID;
                                houseinst.InstId = instrumentID;
                                houseinst.BindingDate = System.DateTime.Now;
                                houseInfoBusiness.Value.AddHouseInstInfo(houseinst);



                            }

                            this.Close();
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// 获得所选仪表信息（Id）
        /// </summary>
        public List<Guid> GetInstrument()
        {
            // Returns null when the embedded control is not an InstrumentInfoManagement. Otherwise
            // it returns whatever list that control reports as selected.
            var control_instrumentInfo = this.panel1.Controls[0] as InstrumentInfoManagement;
            if (control_instrumentInfo != null)
            {
                return control_instrumentInfo.GetSelectedInstruments();
            }
            return null;

        }


    }
}
