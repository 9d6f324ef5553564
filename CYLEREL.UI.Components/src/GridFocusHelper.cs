/*
 * Hides a GridView's focused-row highlight, focus rectangle and row-indicator icon until the user
 * first presses a mouse button on the view, so a freshly loaded grid does not look as if a row
 * were already selected. The constructor switches this display off and hooks the view's events.
 * After the first mouse down, the highlight stays on unless SetAllowFocus(false) is called again.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

/// <summary>
/// 用于控制GridView选定行的显示
/// </summary>
class GridFocusHelper
{
    private GridView view;
    private bool allowFocus = false;

    public GridFocusHelper(GridView view_)
    {
        this.view = view_;
        this.view.CustomDrawRowIndicator += view_CustomDrawRowIndicator;
        // Starts hidden; the first mouse down turns the display on.
        SetAllowFocus(false);

        //点击后允许选择显示
        view.MouseDown += view_MouseDown;
    }

    private void view_MouseDown(object sender, MouseEventArgs e)
    {
        if (!this.allowFocus)
        {
            SetAllowFocus(true);
        }
    }

    private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
    {
        if (!allowFocus)
        {
            // An ImageIndex of -1 draws the indicator cell without its focused-row arrow.
            e.Info.ImageIndex = -1;
        }
    }

    /// <summary>
    /// 允许焦点单元格 选中行显示出来
    /// </summary>
    public void SetAllowFocus(bool value)
    {
        this.allowFocus = value;
        // The focus rectangle and the three appearance options all follow the single flag, so they
        // switch on and off together.
        if (value)
        {
            this.view.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        }
        else
        {
            this.view.FocusRectStyle = DrawFocusRectStyle.None;
        }

        this.view.OptionsSelection.EnableAppearanceFocusedCell = value;
        this.view.OptionsSelection.EnableAppearanceFocusedRow = value;
        this.view.OptionsSelection.EnableAppearanceHideSelection = value;
    }

}
