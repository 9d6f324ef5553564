namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.HouseOperation
{
    /// <summary>
    /// 按钮事件：对话框保存、收款、调整完成后通知打开它的界面
    /// </summary>
    public delegate void ButtonEventHandler();
}
