// Stand-in for the DevExpress layout control (not available): plain panels that place each item's control and
// caption at the item's designed position, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Space around an item's content.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }

    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    /// <summary>One rectangle of a layout: where it stands in its group, its caption and its padding.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        /// <summary>The group that holds this item.</summary>
        public LayoutControlGroup Parent { get; internal set; }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                Owner?.PerformLayout();
            }
        }

        /// <summary>The layout control of the root group above this item.</summary>
        internal virtual LayoutControl Owner
        {
            get { return Parent?.Owner; }
        }

        internal bool Shown
        {
            get { return visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization && (Parent == null || Parent.Shown); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>An item holding one control, with its caption on the left.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator()
        {
            TextVisible = false;
        }
    }

    /// <summary>An item that shows only its text.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;

        internal LayoutItemCollection(LayoutControlGroup group)
        {
            this.group = group;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            if (group != null)
                item.Parent = group;
        }
    }

    /// <summary>A group of items; its items' locations are relative to it.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection(this);
        }

        public LayoutItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        internal LayoutControl RootOf { get; set; }

        internal override LayoutControl Owner
        {
            get { return RootOf ?? base.Owner; }
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// A panel that places the controls of its items: each item's rectangle (its location in its groups, less its
    /// padding) holds the caption on the left and the control in the rest; hidden items hide their control.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup root;
        private readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (root != null)
                    root.RootOf = this;
                PerformLayout();
            }
        }

        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection(null);
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        /// <summary>
        /// Every layout pass places items at their designed Location and Size. MinSize, MaxSize,
        /// SizeConstraintsType and TextAlignMode are never read in this stub, whereas DevExpress
        /// sizes items to fill the control as it resizes.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (var item in HiddenItems)
                if (item is LayoutControlItem hidden && hidden.Control != null)
                    hidden.Control.Visible = false;
            if (root != null)
                Place(root, Point.Empty);
        }

        private void Place(LayoutControlGroup group, Point origin)
        {
            foreach (var item in group.Items)
            {
                var at = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                if (item is LayoutControlGroup inner)
                {
                    // A nested group adds only its location. No border, caption or padding of the
                    // group is drawn or offset here, even when GroupBordersVisible is true, unlike
                    // DevExpress, which draws a bordered group with its caption above its items.
                    Place(inner, at);
                    continue;
                }
                var area = new Rectangle(at.X + item.Padding.Left, at.Y + item.Padding.Top,
                    item.Size.Width - item.Padding.Left - item.Padding.Right, item.Size.Height - item.Padding.Top - item.Padding.Bottom);
                var control = (item as LayoutControlItem)?.Control;
                bool shown = item.Shown;
                int height = control != null ? Math.Min(control.Height, area.Height) : area.Height;
                int textWidth = 0;
                if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    var caption = Caption(item);
                    textWidth = control == null ? area.Width : Math.Max(item.TextSize.Width, TextRenderer.MeasureText(item.Text, caption.Font).Width);
                    caption.Bounds = new Rectangle(area.X, area.Y, textWidth, Math.Max(height, caption.PreferredHeight));
                    caption.Visible = shown;
                    if (control != null)
                        textWidth += item.TextToControlDistance;
                }
                if (control != null)
                {
                    control.Bounds = new Rectangle(area.X + textWidth, area.Y, Math.Max(area.Width - textWidth, 0), height);
                    control.Visible = shown;
                }
            }
        }

        private Label Caption(BaseLayoutItem item)
        {
            Label label;
            if (!captions.TryGetValue(item, out label))
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                if (!item.AppearanceItemCaption.ForeColor.IsEmpty)
                    label.ForeColor = item.AppearanceItemCaption.ForeColor;
                captions[item] = label;
                Controls.Add(label);
            }
            label.Text = item.Text;
            return label;
        }
    }
}
