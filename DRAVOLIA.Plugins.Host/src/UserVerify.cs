/*
 * Verifies a phone number by SMS code in a dialog. Requesting a code checks the number's format
 * and that it is not already bound, starts a 60-second countdown on the request button and stores
 * the code id returned by the send call. Submitting sends the typed code, that id and the phone
 * number to the check call, then reads the JSON reply to raise Suceess or Fail. A Suceess handler
 * added on Load closes the form and disposes the countdown timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.SystemSetting;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Newtonsoft.Json.Linq;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Common;
using System.Timers;

namespace DRAVOLIA.Plugins.Host
{
    public partial class UserVerify : BaseForm
    {
        /// <summary>
        /// 确认成功事件
        /// </summary>
        public event EventHandler Suceess;
        
        public event EventHandler Fail;

        #region 业务对象
        /// <summary>
        /// Resolved lazily, so the service is first created by a button click rather than when the
        /// form is built.
        /// </summary>
        private readonly Lazy<ISysUserBusiness> sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        #endregion

        /// <summary>
        /// 验证码Id
        /// </summary>
        string captchaId = "";
        /// <summary>
        /// 手机号
        /// </summary>
        string MobilPhone = "";
        /// <summary>
        /// 时间
        /// </summary>
        private int SecondNumber = 60;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread; every tick advances the countdown
        /// shown on btnReceive.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public UserVerify()
        {
            InitializeComponent();
            TabIndex = 0;
            CenterToParent();
            Load += UserVerify_Load;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public UserVerify(string phone)
        {
            InitializeComponent();
            TabIndex = 0;
            CenterToParent();
             // Null or blank input becomes "", which OnShown then writes into the phone box.
             MobilPhone = string.IsNullOrWhiteSpace(phone) ? "" : phone;
           Load += UserVerify_Load;
        }

        void UserVerify_Load(object sender, EventArgs e)
        {
            // Added during Load, so handlers subscribed before the form is shown run before this
            // one closes the form.
            Suceess += (s, eventArgs) =>
            {
                Close();
                timer.Dispose();
            };            
        }
        /// <summary>
        /// 显示时初始化输入框。
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // The code box is cleared each time the form is shown, while the phone box gets the
            // number passed to the constructor.
            this.txtChptcha.Text = string.Empty;
            this.txtPhoneNumber.Text = string.IsNullOrWhiteSpace(MobilPhone) ? "" :MobilPhone;
            base.OnShown(e);
        }
        /// <summary>
        /// 点击“提交”
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string strCaptcha = this.txtChptcha.Text.Trim();
                if (string.IsNullOrWhiteSpace(strCaptcha))
                {
                    XtraMessage.Show("请输入验证码");
                    return;
                }
                // Before any code has been requested, captchaId is still "", so the empty Guid's
                // string is sent as the id instead.
                var userCap = new UserCaptcha
                {
                    CallSource=4,
                    CaptchaId = captchaId == "" ? Guid.Empty.ToString() : captchaId,
                    Captcha = strCaptcha,
                    Phone = this.txtPhoneNumber.Text.Trim()
                };
                // The reply is read as JSON text with a boolean "result" and an optional "resMsg".
                object result = sysUserBusiness.Value.CheckCaptchaSMS(userCap);
                if (result != null && !string.IsNullOrWhiteSpace(result.ToString()))
                {
                    JObject joResult = JObject.Parse(result.ToString());
                    // If "result" is absent, GetValue returns null and the call throws; the catch
                    // below only logs it, so neither event is raised.
                    if (joResult.GetValue("result").ToObject<bool>())
                    {
                        // Hiding first takes the dialog off screen before the message box; the
                        // Suceess handler added on Load then closes it.
                        Hide();
                        XtraMessage.Show("验证成功！");
                        if (this.Suceess != null)
                        {
                            this.Suceess(sender, e);
                        }
                    }
                    else
                    {
                        // The server message is shown when present, otherwise a generic failure
                        // text.
                        var errormessage = joResult.GetValue("resMsg").ToObject<string>();
                        if (errormessage != null)
                        {
                            XtraMessage.Show(errormessage);
                        }
                        else
                        {
                            XtraMessage.Show("验证失败！");
                        }
                        if (this.Fail != null)
                        {
                            this.Fail(sender, e);
                        }
                    }
                }
                else
                {
                    // A null or blank reply counts as a failed check.
                    XtraMessage.Show("验证失败！");
                    if (this.Fail != null)
                    {
                        this.Fail(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged: no message, no Fail event, and the dialog stays open.
                LogHelper.WriteLog("CheckCaptchaSMS:提交", ex);
            }
        }
        /// <summary>
        /// 获取验证码。
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
                string phone = txtPhoneNumber.Text.Trim();
                if (string.IsNullOrWhiteSpace(phone))
                {
                    XtraMessage.Show("请先输入手机号哦~");
                    return ;
                }
                else
                {
                    bool flag = ValidateBusiness.ValidatePhoneNumber(phone);
                    if (!flag)
                    {
                        XtraMessage.Show("手机号格式错误！");
                        return ;
                    }
                }
                // A number already bound gets no code and no countdown.
                if (sysUserBusiness.Value.IsPhoneBound(phone))
                {
                    XtraMessage.Show("该手机号已被绑定，请重新输入！");
                    return;
                }
                else
                {
                     //倒计时
                    txtPhoneNumber.Enabled = false;
                    //倒计时结束时设置为True
                    btnReceive.Enabled = false;
                    btnReceive.ForeColor = Color.Gray;
                    timer.Interval = 1000;
                    // Removing before adding keeps one handler attached however often the button
                    // is clicked.
                    timer.Tick -= timer_Tick;
                    timer.Tick += timer_Tick;
                    // A running timer is left alone, so extra clicks do not restart it.
                    if (!timer.Enabled)
                    {
                        timer.Start();
                    }              
         
                    // The countdown has already started, so the button stays disabled even if the
                    // send below fails.
                    var sendCS = new SendCaptchaSMS
                    {
                        CallSource=4,
                        PhoneNum = phone
                    };
                    var userFlg = sysUserBusiness.Value.MdmSendCaptchaSMS(sendCS);
                    // The returned id replaces any earlier one and is what the next submit sends.
                    if (userFlg != null)
                    {
                        captchaId = userFlg;
                    }
                    else
                    {
                        XtraMessage.Show("获取失败！");
                    }
                  
                }
        }

        void timer_Tick(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                Invoke(new Action(() =>
                    {
                        // -1 marks a finished countdown: the first tick of a restarted timer shows
                        // the retry text and resets to 60, which the decrement below turns into
                        // 59.
                        if (SecondNumber == -1)
                        {
                            btnReceive.Text = "重新获取";
                            SecondNumber = 60;
                        }
                        else
                        {
                            btnReceive.Text = "倒计时" + SecondNumber.ToString() + "秒";
                        }

                        SecondNumber--;

                        // The tick that shows 0 seconds decrements to -1, which re-enables the
                        // button, sets the retry text and stops the timer.
                        if (SecondNumber < 0)
                        {
                            btnReceive.Enabled = true;
                            btnReceive.Text = "重新获取";
                            SecondNumber = -1;
                            timer.Stop();
                        }
                    }));
            }
        }
    }
}
