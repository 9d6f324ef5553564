/*
 * Gives user controls a way to post JSON to an API host and to react when the global DevExpress
 * skin changes. The host is read from the HttpRuntime cache key "ApiHost". Outside design mode,
 * the constructor subscribes to the shared ActiveLookAndFeel.StyleChanged event, OnLoad runs the
 * LookAndFeelStyleChanged hook once, and Dispose unsubscribes. A subclass therefore overrides only
 * the hook to apply the current style at load and again on each later change.
 */
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Util;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Winforms.Plugins.Shared.Classes;
using System;
using System.Windows.Forms;

namespace CYLEREL.UI.Components
{
    public class BaseControl : XtraUserControl
    {
        /// <summary>
        /// Serializes data to JSON, posts it to the cached host with name appended, and
        /// deserializes the response body into T.
        /// </summary>
        protected T Do<T>(string name, object data)
        {
            return JsonConvert.DeserializeObject<T>(HttpUtil.DoPost(System.Web.HttpRuntime.Cache.Get("ApiHost") as string + name, JsonConvert.SerializeObject(data), "application/json", null));
        }

        /// <summary>
        /// Same request as Do&lt;T&gt;, but returns the raw response text.
        /// </summary>
        protected string Do(string name, object data)
        {
            return HttpUtil.DoPost(System.Web.HttpRuntime.Cache.Get("ApiHost") as string + name, JsonConvert.SerializeObject(data), "application/json", null);
        }
        public BaseControl()
        {
            if (!DevExpress.Utils.Design.DesignTimeTools.IsDesignMode)
            {
                // The event lives on a shared static object, so it keeps this control reachable
                // until Dispose removes the handler.
                LookAndFeel.ActiveLookAndFeel.StyleChanged += new System.EventHandler(this.ActiveLookAndFeel_StyleChanged);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DevExpress.Utils.Design.DesignTimeTools.IsDesignMode)
            {
                // StyleChanged fires only on later changes, so this call applies the style that is
                // already active.
                LookAndFeelStyleChanged();
            }
        }
     

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !DevExpress.Utils.Design.DesignTimeTools.IsDesignMode)
            {
                // A new delegate for the same method and target compares equal, so this removes
                // the handler added in the constructor.
                LookAndFeel.ActiveLookAndFeel.StyleChanged -= new System.EventHandler(this.ActiveLookAndFeel_StyleChanged);
            }
            base.Dispose(disposing);
        }

        void ActiveLookAndFeel_StyleChanged(object sender, System.EventArgs e)
        {
            LookAndFeelStyleChanged();
        }
        /// <summary>
        /// Empty here; subclasses override it to restyle themselves.
        /// </summary>
        protected virtual void LookAndFeelStyleChanged()
        {
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseControl
            // 
            this.Name = "BaseControl";
            this.Size = new System.Drawing.Size(643, 484);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
