// Stand-in for DevExpress (not available): shared helpers, appearance and look-and-feel, written from this project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Colours and font of a painted element; the grid and tree stand-ins read them when painting.</summary>
    public class AppearanceObject
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class SuperToolTip
    {
    }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString)) return value.ToString();
            return FormatString.Contains("{") ? string.Format(FormatString, value) : (value is IFormattable f ? f.ToString(FormatString, null) : value.ToString());
        }
    }

    /// <summary>A "please wait" window.</summary>
    public class WaitDialogForm : Form
    {
    }

    public static class ResourceImageHelper
    {
        /// <summary>Finds the embedded resource whose name ends with the given name; null when there is none.</summary>
        public static Image CreateImageFromResources(string name, Assembly asm)
        {
            foreach (var res in asm.GetManifestResourceNames())
                if (res.EndsWith(name, StringComparison.OrdinalIgnoreCase))
                    return Image.FromStream(asm.GetManifestResourceStream(res));
            return null;
        }
    }

    /// <summary>Reads fields of bound rows (objects, DataRowViews) the same way for every stand-in control.</summary>
    public static class DataHelper
    {
        public static IList GetList(object dataSource)
        {
            return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        }

        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var prop = TypeDescriptor.GetProperties(row)[field];
            return prop == null ? null : prop.GetValue(row);
        }

        public static void SetValue(object row, string field, object value)
        {
            var prop = row == null ? null : TypeDescriptor.GetProperties(row)[field];
            if (prop != null) prop.SetValue(row, value == null || prop.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType));
        }

        public static PropertyDescriptorCollection GetFields(object dataSource)
        {
            return ListBindingHelper.GetListItemProperties(dataSource);
        }
    }
}

namespace DevExpress.Utils.Design
{
    public static class DesignTimeTools
    {
        public static bool IsDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin choice: kept as a name; SetSkinStyle changes it and raises StyleChanged.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string ActiveSkinName { get; private set; } = "DevExpress Style";

        /// <summary>The shared look that every control follows.</summary>
        public UserLookAndFeel ActiveLookAndFeel
        {
            get { return Default; }
        }

        public UserLookAndFeel ParentLookAndFeel
        {
            get { return Default; }
        }

        public void SetSkinStyle(string skinName)
        {
            ActiveSkinName = skinName;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler StyleChanged;
    }
}

namespace DevExpress.Skins
{
    /// <summary>The skin names offered for choice.</summary>
    public static class SkinManager
    {
        public static List<string> SkinNames { get; } = new List<string> { "DevExpress Style", "Blue", "Black" };
        public static bool AllowFormSkins { get; private set; }

        /// <summary>
        /// In this stub the call only sets a flag that nothing here reads. In DevExpress it makes
        /// forms draw their title bars and borders with the active skin.
        /// </summary>
        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// In this stub Register only adds three names to SkinNames, and a name already present is
        /// not added twice. DevExpress registers the whole bonus skin set, so those skins can then
        /// be chosen and painted.
        /// </summary>
        public static void Register()
        {
            foreach (var name in new[] { "Caramel", "Money Twins", "Lilian" })
                if (!DevExpress.Skins.SkinManager.SkinNames.Contains(name)) DevExpress.Skins.SkinManager.SkinNames.Add(name);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
}
