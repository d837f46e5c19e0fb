namespace View.GroupSetting
{
    partial class GroupSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupSetting));
            this.funcBar1 = new View.MenuBar.funcBar();
            this.groupList1 = new View.GroupSetting.GroupList();
            this.groupingList1 = new View.GroupSetting.GroupingList();
            this.memberList1 = new View.GroupSetting.MemberList();
            this.pagerID1 = new View.GroupSetting.PagerID();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.memberList1);
            this.panel_control.Controls.Add(this.pagerID1);
            this.panel_control.Controls.Add(this.groupingList1);
            this.panel_control.Controls.Add(this.groupList1);
            this.panel_control.Controls.Add(this.funcBar1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // funcBar1
            // 
            resources.ApplyResources(this.funcBar1, "funcBar1");
            this.funcBar1.Items.AddRange(new object[] {
            resources.GetString("funcBar1.Items"),
            resources.GetString("funcBar1.Items1"),
            resources.GetString("funcBar1.Items2"),
            resources.GetString("funcBar1.Items3")});
            this.funcBar1.Name = "funcBar1";
            this.funcBar1.FuncClickEventHandler += new System.EventHandler(this.funcBar1_FuncClickEventHandler);
            // 
            // groupList1
            // 
            this.groupList1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.groupList1, "groupList1");
            this.groupList1.Name = "groupList1";
            this.groupList1.NoteVisible = true;
            this.groupList1.StepNoteVisible = false;
            this.groupList1.Tag = "0";
            this.groupList1.TitleNo = "6-1.";
            this.groupList1.TitleNoWidth = 36F;
            this.groupList1.TitleVisible = true;
            // 
            // groupingList1
            // 
            this.groupingList1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.groupingList1, "groupingList1");
            this.groupingList1.Name = "groupingList1";
            this.groupingList1.NoteVisible = true;
            this.groupingList1.StepNoteVisible = false;
            this.groupingList1.Tag = "1";
            this.groupingList1.TitleNo = "6-2.";
            this.groupingList1.TitleNoWidth = 36F;
            this.groupingList1.TitleVisible = true;
            // 
            // memberList1
            // 
            this.memberList1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.memberList1, "memberList1");
            this.memberList1.Name = "memberList1";
            this.memberList1.NoteVisible = true;
            this.memberList1.StepNoteVisible = false;
            this.memberList1.Tag = "3";
            this.memberList1.TitleNo = "6-4.";
            this.memberList1.TitleNoWidth = 36F;
            this.memberList1.TitleVisible = true;
            // 
            // pagerID1
            // 
            this.pagerID1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pagerID1, "pagerID1");
            this.pagerID1.Name = "pagerID1";
            this.pagerID1.NoteVisible = true;
            this.pagerID1.StepNoteVisible = false;
            this.pagerID1.Tag = "2";
            this.pagerID1.TitleNo = "6-3.";
            this.pagerID1.TitleNoWidth = 36F;
            this.pagerID1.TitleVisible = true;
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = true;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // GroupSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GroupSetting";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GroupingList groupingList1;
        private GroupList groupList1;
        private View.MenuBar.funcBar funcBar1;
        private MemberList memberList1;
        private PagerID pagerID1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
