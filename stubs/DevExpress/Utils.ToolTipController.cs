// Stand-in for the DevExpress tool tip controller (not available): a Windows Forms ToolTip, written from this project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Shows tips over the controls it is attached to: as the mouse moves over one, GetActiveObjectInfo
    /// is asked what is under it, and the text of the answer is shown (none when the answer is null).
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();
        private object shownFor;

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Asks for tips over the control; mouse positions come from the given inner control (the control itself when null).</summary>
        internal void Attach(Control control, Control mouseSource = null)
        {
            var source = mouseSource ?? control;
            source.MouseMove += (s, e) => Ask(control, source, e.Location);
            source.MouseLeave += (s, e) => { tip.Hide(source); shownFor = null; };
        }

        private void Ask(Control control, Control source, Point position)
        {
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo?.Invoke(this, args);
            var info = args.Info;
            if (info == null || string.IsNullOrEmpty(info.Text))
            {
                tip.Hide(source);
                shownFor = null;
            }
            else if (!Equals(info.Object, shownFor))
            {
                shownFor = info.Object;
                tip.Show(info.Text, source, position.X + 12, position.Y + 18);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    /// <summary>A tip: the object it is about (the same object keeps the tip in place) and its text.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; }
        public string Text { get; }
    }
}
