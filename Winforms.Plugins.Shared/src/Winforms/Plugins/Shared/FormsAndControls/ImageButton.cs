/*
 * Extends a button with a child picture box that shows an icon. Setting the icon property updates
 * every picture box among the button's child controls. A click on the picture box is raised again
 * as the button's own click, so callers subscribe only to the button.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Winforms.Plugins.Shared.FormsAndControls
{
    /// <summary>
    /// 表示按钮中带有小图片的Button。
    /// </summary>
    public class ImageButton : Button
    {
        private Image imageIcon;

        /// <summary>
        /// 获取或设置图片资源。
        /// </summary>
        public Image ImageIcon
        {
            get
            {
                return imageIcon;
            }
            set
            {
                imageIcon = value;
                // Every PictureBox child is updated, not only the one the constructor added, so a
                // picture box added later also receives the image.
                foreach (Control c in this.Controls)
                {
                    PictureBox pb = c as PictureBox;
                    if (pb != null)
                    {
                        pb.Image = value;
                    }
                }
            }
        }

        /// <summary>
        /// 构造一个ImageButton对象。
        /// </summary>
        /// <param name="icon">图片资源。</param>
        public ImageButton(Image icon)
        {
            PictureBox p = new PictureBox();
            // The size comes from the button's height at construction, before any size the caller
            // sets; with Button's default height of 23, integer division gives 11x11, and nothing
            // resizes it later.
            p.Size = new Size(this.Height / 2, this.Height / 2);
            this.Controls.Add(p);
            p.BackColor = Color.Transparent;
            p.Image = icon;
            imageIcon = icon;
            // The picture box takes the mouse input over its area, so without this forwarding
            // those clicks would never reach the button's Click subscribers.
            p.Click += new System.EventHandler(p_Click);
        }

        /// <summary>
        /// 构造一个ImageButton对象。
        /// </summary>
        public ImageButton()
        {
            PictureBox p = new PictureBox();
            p.Size = new Size(this.Height / 2, this.Height / 2);
            this.Controls.Add(p);
            p.BackColor = Color.Transparent;
            p.Image = null;
            p.Click += new System.EventHandler(p_Click);
        }

        /// <summary>
        /// 鼠标点击时触发。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_Click(object sender, System.EventArgs e)
        {
            // OnClick raises the button's Click with the button as sender, reusing the picture
            // box's event args.
            OnClick(e);
        }
    }
}
