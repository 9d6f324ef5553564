/*
 * Base user control for plugin screens. A host pushes a string in through ReceiveData, which
 * raises CallBack for the subclass to handle. Subclasses call Do to post data as JSON to the
 * configured API host and read the reply. The control also carries a list of operation buttons and
 * virtual Print, Download and InitOperations hooks that do nothing unless overridden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Util;
using Newtonsoft.Json;
using Winforms.Plugins.Shared.Classes;
using arvato.WebFrame.Infrastructure.Unity;

namespace Winforms.Plugins.Shared
{
    [InheritedRegist(MapToSelf = true)]
    public class UserControlWithCallBack : UserControl
    {
        /// <summary>
        /// 收到数据事件
        /// </summary>
        public event EventHandler<EventArgs<string>> CallBack;

        /// <summary>
        /// 当前所在管理界面控件
        /// </summary>
        public System.Windows.Forms.Control Target { get; set; }

        /// <summary>
        /// 调用 API
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected T Do<T>(string name, object data)
        {
            // The URL is the ApiHost setting joined to name with no separator, so one of them must
            // supply the slash: a setting ending in "api/" and the name "orders" give
            // "api/orders". If the setting is absent, the null concatenates as empty and only name
            // remains.
            string apiUrl = ConfigurationSettings.AppSettings["ApiHost"];
            // The body is data serialized as JSON; no extra headers are passed.
            string strJson =
                HttpUtil.DoPost(apiUrl + name, JsonConvert.SerializeObject(data), "application/json", (Dictionary<string, string>)null);
            // Json.NET throws here if the reply is not valid JSON; reply properties that do not
            // match T are skipped, and T's unmatched members keep their defaults.
            return JsonConvert.DeserializeObject<T>(strJson);
        }

        /// <summary>
        /// 调用 API
        /// </summary>
        /// <param name="name"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected string Do(string name, object data)
        {
            string apiUrl = ConfigurationSettings.AppSettings["ApiHost"];
            string strJson =
                HttpUtil.DoPost(apiUrl + name, JsonConvert.SerializeObject(data), "application/json", (Dictionary<string, string>)null);
            // This sends the same request as Do<T> but returns the raw reply text, for callers
            // that parse it themselves.
            return strJson;
        }

        /// <summary>
        /// 操作按钮列表
        /// </summary>
        public List<Operator> Operators { get; set; }

        private IContainer components = null;

        public UserControlWithCallBack()
        {
            InitializeComponent();
            // The list is created after designer setup, so every subclass starts with an empty,
            // non-null Operators.
            Operators = new List<Operator>();
        }

        /// <summary>
        /// 接收父窗口传过来的数据
        /// </summary>
        /// <param name="callBackData"></param>
        public void ReceiveData(string callBackData)
        {
            // SafeInvoke is an extension method, so it can be called on a null event; data
            // received before any handler is attached is dropped rather than throwing.
            CallBack.SafeInvoke(this, new EventArgs<string>(callBackData));
        }

        /// <summary>
        /// 打印
        /// </summary>
        public virtual void Print()
        {
        }

        /// <summary>
        /// 导出 CSV
        /// </summary>
        public virtual void Download()
        {
        }

        /// <summary>
        /// 初始化操作按钮
        /// </summary>
        public virtual void InitOperations()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The designer code adds no components, so components stays null and only the base
            // disposal runs unless something assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControlWithCallBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControlWithCallBack";
            this.Size = new System.Drawing.Size(760, 463);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
