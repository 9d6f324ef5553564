/*
 * Hosts a web page inside a user control: the constructor docks a WebBrowser to fill the control,
 * setUrl navigates it to a given address and refreshPage reloads the current page.
 */
using System.Windows.Forms;
namespace DRAVOLIA.Plugins.Host
{
    public partial class NoticePage : UserControl
    {
        /// <summary>
        /// Created with the control and added to its Controls in the constructor, so the browser is
        /// disposed together with the control.
        /// </summary>
        private WebBrowser browser=new WebBrowser();          
        public NoticePage()
        {
            InitializeComponent();
            browser.Dock = DockStyle.Fill;
            Controls.Add(browser);
        }
        public void setUrl(string url)
        {            
            browser.Navigate(url);
        }
        public void refreshPage()
        {
            browser.Refresh();
        }
    }
}
