/*
 * Lists login users in a read-only grid and offers add, edit and delete actions through modal
 * dialogs. init loads the user table from a new settings repository, appends a "Select" and a
 * "Flag" column for the grid's check box and image columns, fills them on every row and binds the
 * table to gv_UserPwd. Add and delete call init again after a dialog returns OK. Edit only writes
 * the returned password into the selected row's cell.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using View.Profile;
using View.Setting;
using PpsLanguage.Properties;

namespace View.UserSetting
{
    /// <summary>
    /// 密码设定
    /// </summary>
    public partial class UserPwd : BaseHighContrastUserControl, IStepTitle
    {
        /// <summary>
        /// <para>【用户密码档(XmlSystemSetting.dll，XSet_SysLoginUser)】</para>
        /// <para>寄存【用户ID、用户名称、用户密码、创建日期、最后登录时间】，等字段。</para>
        /// </summary>
        private DataTable m_tabUserPwd = null;

        /// <summary>
        /// 建構
        /// </summary>
        public UserPwd()
        {
            InitializeComponent();

            gv_UserPwd.Style1();
            // init must run after InitializeComponent, because it binds data to the grid and
            // columns created there.
            init();
        }

        public void SetTitle(string MenuDisplayStr, string ItemOrder)
        {
            // Doubling each ampersand stops the label from treating it as a mnemonic prefix, so
            // "Save & Load" becomes "Save && Load" and is shown as "Save & Load".
            this.label_title.Text = MenuDisplayStr.Replace("&", "&&");
            this.imageButton_step.Text = ItemOrder;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            //表格加载数据
            PpsSettingDataRepository PpsSettingData = new PpsSettingDataRepository();
            m_tabUserPwd = PpsSettingData.PpsSystemSetting.UserPwd;
            //加载值对象
            m_tabUserPwd.Columns.Add("Select");
            // These names match the DataPropertyName of Column1 (check box) and Column2 (image) in
            // the designer. Flag is typed as Image so the image column can draw the value.
            m_tabUserPwd.Columns.Add("Flag", typeof(Image));

            // Every loaded row starts with the empty bitmap and an unchecked Select value.
            foreach (DataRow dr in m_tabUserPwd.Rows)
            {
                //加载图片
                dr["Flag"] = PPSDataGridView.Bitmap_Empty;
                //初始化值
                dr["Select"] = false;
            }
            // Rebinding the table replaces whatever rows the grid showed before.
            this.gv_UserPwd.DataSource = m_tabUserPwd;
        }

        /// <summary>
        /// 增加用戶密碼
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            User_Add add = new User_Add
            {
                StartPosition = FormStartPosition.CenterParent
            };
            if (add.ShowDialog() == DialogResult.OK)
            {
                // The table is reloaded, and then the current row moves to index Rows.Count - 1.
                // With five rows, that is index 4.
                init();
                gv_UserPwd.setCurrentRow(gv_UserPwd.Rows.Count - 1);
            }
        }

        /// <summary>
        /// 修改用戶密碼
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            //当前選擇行
            if (gv_UserPwd.SelectedRows.Count == 0)
            {
                // The grid has MultiSelect off, so at most one row is selected, and index 0 below
                // is that row.
                return;
            }
            // Cells are looked up by column Name. col_Item is bound to LoginUserId and
            // colLoginUserPW to LoginUserPW.
            string loginUserId = this.gv_UserPwd.SelectedRows[0].Cells["col_Item"].Value.ToString();
            string loginUserName = this.gv_UserPwd.SelectedRows[0].Cells["col_UserName"].Value.ToString();
            string loginUserPW = this.gv_UserPwd.SelectedRows[0].Cells["colLoginUserPW"].Value.ToString();
            UserPwd_Edit edit = new UserPwd_Edit(loginUserId, loginUserName, loginUserPW);
            edit.StartPosition = FormStartPosition.CenterParent;
            if (edit.ShowDialog() == DialogResult.OK)
            {
                // Only this grid cell is updated here; init is not called again.
                this.gv_UserPwd.SelectedRows[0].Cells["colLoginUserPW"].Value = edit.m_UserPassword();
            }
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            //获取选中行
            if (gv_UserPwd.SelectedRows.Count == 0)
            {
                return;
            }
            //获取用户ID
            string userName = gv_UserPwd.SelectedRows[0].Cells["col_UserName"].Value.ToString();
            string userId = gv_UserPwd.SelectedRows[0].Cells["col_Item"].Value.ToString();
            // The name is compared exactly and case-sensitively, so "Admin" does not take this
            // branch.
            if (userName == "admin")
            {
                string strERR = "The administrator account cannot be deleted.";//存储错误信息
                //在用户名称单元格上标注错误信息
                gv_UserPwd.CellErrorText(gv_UserPwd.SelectedRows[0].Index, this.col_UserName.Index, strERR);
                // The error mark on the user-name cell stays visible while the prompt is shown and
                // is cleared once PromptInfo returns.
                PPSMessageBox.PromptInfo(strERR);
                //清除提示信息
                gv_UserPwd.ClearErrorText();
            }
            else if (userId == InitSet.Instance.UserID)
            {
                //在用户名称单元格上标注错误信息
                gv_UserPwd.CellErrorText(gv_UserPwd.SelectedRows[0].Index, this.col_UserName.Index, PpsLanguage.Properties.LKeyU4.UserPwd_View_M_deleteAccount);
                // This branch blocks deleting the account whose ID matches
                // InitSet.Instance.UserID.
                PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.UserPwd_View_M_deleteAccount);
                //清除提示信息
                gv_UserPwd.ClearErrorText();
            }
            else
            {
                //获取被选中这条记录的密码
                string userPwd = gv_UserPwd.SelectedRows[0].Cells["colLoginUserPW"].Value.ToString();
                //跳出输入密码的页面
                frmUserDelete pasword = new frmUserDelete(userId, userPwd, userName);
                pasword.StartPosition = FormStartPosition.CenterParent;
                // The user id, password and name go to frmUserDelete, and the grid is reloaded
                // only when it returns OK.
                if (pasword.ShowDialog() == DialogResult.OK)
                {
                    init();
                }
            }
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void btn_Back_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btn_SstOut_Click(object sender, EventArgs e)
        {
        }

        public override void SetHighContrast()
        {
            if (SystemInformation.HighContrast)
            {
                label_title.ForeColor = SystemColors.WindowText;
                topBar.BackColor = SystemColors.Window;
            }
            else
            {
                // The non-high-contrast values are the same as the designer's title color and bar
                // color, so switching back restores the original look.
                label_title.ForeColor = Color.FromArgb(235, 97, 0);
                topBar.BackColor = Color.Black;
            }
            gv_UserPwd.SetHighContrast();
        }
    }
}
