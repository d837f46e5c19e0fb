/*
 * Page that shows the P25 trunking system editor only when the current profile's model supports
 * P25T, and a notice panel otherwise. init decides which of the two is visible, and Save relies on
 * that choice.
 */
using System.Windows.Forms;
using PPSLog;

using View.Common;
using View.BaseControl;
using Raldafen.Controls;
using View.Profile;

namespace View.P25TSystem
{
    //系统信息
    public partial class P25TrunkingSystemWindow : BasePageControl
    {
        #region 构造方法

        public P25TrunkingSystemWindow()
        {
            InitializeComponent();
        }

        #endregion

        #region 基类重写
        /// <summary>
        /// 基类重写
        /// </summary>
        //刷新数据
        public override void init()
        {
            base.init();

            #region 如果型号不支持P25T 提示

            // This stays false when no profile or model matches, so an unmatched profile gets the
            // notice.
            bool enableP25T = false;

            //获取当前模板支持的P25T功能
            ProfileInfo pro = InitSet.Instance.AllProfileInfos.Find((ProfileInfo t) => { return t.DBFileAbsolutePath == m_profileDB.ConnectionString; });

            if (pro != null)
            {
                ModelNumberInfo m = InitSet.FindModelInfoInAllModel(pro.Model);

                if (m != null)
                {
                    enableP25T = m.ProductProtocol.EnableP25T;
                }
            }

            p25TSyetemTotal1.Visible = enableP25T;

            foucePanel1.Visible = !enableP25T;

            #endregion
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override bool Save()
        {
            // While the notice is showing there is nothing to save, so this reports success.
            if (foucePanel1.Visible) return true;

            return p25TSyetemTotal1.Save();
        }
        #endregion
    }
}
