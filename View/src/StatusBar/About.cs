using System;
using System.Configuration;
using System.Windows.Forms;

namespace View.StatusBar
{
    /// <summary>
    /// 关于: the product series, the program version and its build date (the settings the status
    /// bar and the Welcome page show).
    /// </summary>
    public partial class About : Form
    {
        public About(string series)
        {
            InitializeComponent();
            label_product.Text = series + " Series PPS";
            label_version.Text = "Version: " + ConfigurationManager.AppSettings["PPSVersion"].ToString() + " " + ConfigurationManager.AppSettings["SubVersion"].ToString();
            label_buildDate.Text = "Build Date: " + ConfigurationManager.AppSettings["BuildDate"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
