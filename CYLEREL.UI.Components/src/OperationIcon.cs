/*
 * Maps operation names to toolbar image file names. Get appends ".png" to any name, and the static
 * fields hold the names for fixed operations.
 */
namespace CYLEREL.UI.Components
{
    public static class OperationIcon
    {
        public static string Get(string name)
        {
            return string.Format("{0}.png", name);
        }
        #region 基础
        /// <summary>
        /// Each field equals Get of its own name, for example Get("Add") gives "Add.png". The
        /// fields are not readonly, so they can be reassigned at runtime.
        /// </summary>
        public static string Add = "Add.png";
        public static string Remove = "Remove.png";
        public static string Edit = "Edit.png";
        public static string Choose = "Choose.png";
        public static string ExcelImport = "ExcelImport.png";
        public static string ExcelExport = "ExcelExport.png";
        public static string ResetPwd = "ResetPwd.png";
        public static string ChangePwd = "ChangePwd.png";
        public static string UnBindingPhone = "UnBindingPhone.png";//解除绑定
        public static string Role = "Role.png";
        public static string Org = "Org.png";
        public static string RolePermission = "RolePermission.png";
        #endregion

        public static string Costing = "Costing.png";
        public static string Costadjustment = "Costadjustment.png";
        public static string Toll = "Toll.png";
        public static string Refund = "Refund.png";
        public static string ChargeAgainst = "ChargeAgainst.png";

        public static string EditPass = "EditPass.png";
        public static string EditUnPass = "EditUnPass.png";
        public static string Home = "Home.png";
        public static string Refresh = "Refresh.png";
        public static string Video = "Video.png";
    }
}
