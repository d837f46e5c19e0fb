/*
 * Extends the WinForms DataGridView with a shared look, localized column headers and mirrored
 * placement for right-to-left languages. It also adds opt-in behaviours that callers switch on
 * through public lists and fields: a right-click sort menu, duplicate-text checks, a check-box
 * column that limits how many rows can be ticked, row drag-and-drop, a copy/apply context menu and
 * per-cell error marks keyed by a primary-key column. The sort, drag, copy and tick code treats
 * the DataSource as a DataTable whose row i is grid row i, and rewrites or reorders that table
 * directly before calling AcceptChanges. While the table is rewritten, the isSorting flag makes
 * the cell, selection and binding overrides return early, so they don't react to intermediate
 * states. Several overrides detect the Mono runtime through Type.GetType("Mono.Runtime") and
 * translate check-box and combo-box values, so bound values round-trip as they do on .NET.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PpsLanguage;
using System.ComponentModel;
using Raldafen.Controls.Properties;
using Container;
using Raldafen.PPSLog;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms.Design;
using PpsLanguage.Properties;
using Global;
using System.Linq;

namespace Raldafen.Controls
{
	/// <summary>
	/// 产品代码所有关于界面显示的界面约定格式.
	/// no.1-style1方法用于界面客户化风格控制.
	/// </summary>
	public class PPSDataGridView : DataGridView, ILocalization, IControlLayout, IMessageFilter
	{
		/// <summary>
		/// Key looked up in LanguageManager.Instance; the object it yields is handed to
		/// FillLanguage whenever the key is set or the columns change.
		/// </summary>
		private string m_languagekey;

		//风格统一修改
		#region
		/// <summary>
		/// 数据表列的默认风格.
		/// </summary>
		public static Bitmap Bitmap_Empty = Raldafen.Controls.Properties.Resources.empty_2_24x24;
		/// <summary>
		/// Bitmap_Select marks the current row in the first visible column when that column is an
		/// image column, and Bitmap_Empty clears the mark from the previous row; Bitmap_Empty also
		/// stands in for DBNull images in OnCellFormatting.
		/// </summary>
		public static Bitmap Bitmap_Select = Raldafen.Controls.Properties.Resources.BlackTriangle;
		public static Bitmap Bitmap_Play = Raldafen.Controls.Properties.Resources.playing3;
		public static Bitmap Bitmap_Pause = Raldafen.Controls.Properties.Resources.pause3;

		/// <summary>
		/// 正常字体.Trebuchet MS, 14px, style=Bold
		/// </summary>
		public static DataGridViewCellStyle ColumnHeadersCellStyle = new DataGridViewCellStyle()
		{
			Alignment = DataGridViewContentAlignment.MiddleCenter,
			BackColor = SystemColors.Control,
			Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold,
		   GraphicsUnit.Pixel),
			ForeColor = SystemColors.WindowText,
			SelectionBackColor = SystemColors.Highlight,
			SelectionForeColor = SystemColors.HighlightText,
			WrapMode = DataGridViewTriState.True
		};

		/// <summary>
        /// 字体Trebuchet MS, 14px
		/// </summary>
		public static DataGridViewCellStyle CellStyle = new DataGridViewCellStyle()
		{
			Alignment = DataGridViewContentAlignment.MiddleLeft,
			BackColor = SystemColors.Window,
			Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular,
		   GraphicsUnit.Pixel),
			ForeColor = SystemColors.WindowText,
			SelectionBackColor = Color.FromArgb(192, 255, 255),//淡青色(窗口主题蓝色)
			SelectionForeColor = Color.Black,
			WrapMode = DataGridViewTriState.True
		};

		/// <summary>
		/// Like CellStyle but with no Alignment set, so once Style1 assigns it to
		/// RowsDefaultCellStyle the unset alignment is inherited from DefaultCellStyle.
		/// </summary>
		public static DataGridViewCellStyle RowsCellStyle = new DataGridViewCellStyle()
		{
			BackColor = SystemColors.Window,
			Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular,
		   GraphicsUnit.Pixel),
			ForeColor = SystemColors.WindowText,
			SelectionBackColor = Color.FromArgb(192, 255, 255),//淡青色(窗口主题蓝色)
			SelectionForeColor = Color.Black,
			WrapMode = DataGridViewTriState.True
		};

		/// <summary>
		/// Same settings as CellStyle and RowsCellStyle but with an 11-pixel font; Style1 does not
		/// assign these two.
		/// </summary>
		public static DataGridViewCellStyle CellStyle_Zone = new DataGridViewCellStyle()
		{
			Alignment = DataGridViewContentAlignment.MiddleLeft,
			BackColor = SystemColors.Window,
			Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular,
		   GraphicsUnit.Pixel),
			ForeColor = SystemColors.WindowText,
			SelectionBackColor = Color.FromArgb(192, 255, 255),
			SelectionForeColor = Color.Black,
			WrapMode = DataGridViewTriState.True
		};

		public static DataGridViewCellStyle RowsCellStyle_Zone = new DataGridViewCellStyle()
		{
			BackColor = SystemColors.Window,
			Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular,
		   GraphicsUnit.Pixel),
			ForeColor = SystemColors.WindowText,
			SelectionBackColor = Color.FromArgb(192, 255, 255),
			SelectionForeColor = Color.Black,
			WrapMode = DataGridViewTriState.True
		};

		/// <summary>
		/// Header background colours available to callers; nothing in this class applies them.
		/// </summary>
		public static Color HeaderColumnBackColor1 = Color.FromArgb(147, 203, 202);
		public static Color HeaderColumnBackColor2 = Color.FromArgb(143, 190, 136);
		public static Color HeaderColumnBackColor3 = Color.FromArgb(226, 189, 156);
		public static Color HeaderColumnBackColor4 = Color.FromArgb(183, 156, 197);
		#endregion


		//风格变化
		private Color oddRowBackColor = Color.FromArgb(220, 220, 220);  // 从浅到深，值从大到小
		/// <summary>
		/// Paired with oddRowBackColor: OnDataBindingComplete and SetHighContrast use it as the
		/// grid background, with the odd colour on alternating rows, and ClearErrorText restores a
		/// cleared cell to one of the two by index parity (even index gets this colour).
		/// </summary>
		private Color evenRowBackColor = Color.White;

		/// <summary>
		/// Row that currently carries Bitmap_Select, -1 for none. OnCurrentCellChanged and
		/// setCurrentRow clear the mark through it and check it against RowCount first, since rows
		/// may have been removed since it was stored.
		/// </summary>
		private int lastCurRowIndex = -1;

		#region 构造函数
		public PPSDataGridView()
		{
		}
		#endregion

        /// <summary>
        /// Message-filter hook: while this instance is registered with
        /// Application.AddMessageFilter, returning true discards the message before any control
        /// gets it, so mouse-wheel scrolling stops for the whole application; every other message
        /// passes on.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x20A) // WM_MOUSEWHEEL
            {
                return true;
            }
            return false;
        }


		/// <summary>
		/// 设置统一的表格风格
		/// </summary>
		public void Style1()
		{
			// With AutoGenerateColumns off, columns must be declared and bound through
			// DataPropertyName; user adding, deleting and resizing of rows and columns are turned
			// off.
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeColumns = false;
			AllowUserToResizeRows = false;
			BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ColumnHeadersDefaultCellStyle = ColumnHeadersCellStyle;
			ColumnHeadersHeight = 30;
			ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			DefaultCellStyle = CellStyle;
			RowsDefaultCellStyle = RowsCellStyle;
			// Needed for the header style's colours to show; with header visual styles on,
			// WinForms paints headers from the theme instead.
			EnableHeadersVisualStyles = false;

			MultiSelect = false;
			RowHeadersVisible = false;
			// RowTemplate.Height is also what ShouldScroll uses to size the auto-scroll bands
			// during a row drag.
			RowTemplate.Height = 28;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;

			// Re-arms OnLocationChanged so that the next move runs LayoutMySelf once more.
			SetLocation = true;
			BackgroundColor = Color.FromArgb(240, 240, 240);

			ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			GridColor = SystemColors.WindowText;
			// Only columns that already exist are changed, so Style1 must run after the columns
			// are added. Built-in sorting is turned off because it would order the view
			// differently from DataSourceDataTable.Rows, which copy, SelectCheck and setSelectAll
			// index by grid row; the right-click menu sorts the table rows themselves instead.
			foreach (var c in Columns)
			{
				if (((DataGridViewColumn)c).Resizable == DataGridViewTriState.True)
					((DataGridViewColumn)c).Resizable = DataGridViewTriState.False;
				if (((DataGridViewColumn)c).SortMode != DataGridViewColumnSortMode.NotSortable)
					((DataGridViewColumn)c).SortMode = DataGridViewColumnSortMode.NotSortable;//表格被禁止排序
			}
		}

		#region 多语言 LanguageKey
		/// <summary>
		/// 设置多语言的Key
		/// </summary>
		[Category("Localization Key")]
		[DefaultValue("")]
		[Description("設置多語言的Key")]
		public string LanguageKey
		{
			get
			{
				return m_languagekey;
			}
			set
			{
				m_languagekey = value;
				// A non-empty key relabels the existing columns at once; null or empty stores the
				// key but leaves the headers as they are.
				if ((value != String.Empty) && (value != null))
				{
					FillLanguage(LanguageManager.Instance[LanguageKey]);
				}
			}
		}

		/// <summary>
		/// 当列值添加时，填充语言
		/// </summary>
		/// <param name="e"></param>
		protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
		{
			// Relabels all columns whenever a column is added, renamed or given a new header cell,
			// so header texts set elsewhere are replaced by the language table; FillLanguage
			// ignores a null lookup result.
			FillLanguage(LanguageManager.Instance[LanguageKey]);
			base.OnColumnAdded(e);
		}

		protected override void OnColumnNameChanged(DataGridViewColumnEventArgs e)
		{
			FillLanguage(LanguageManager.Instance[LanguageKey]);
			base.OnColumnNameChanged(e);
		}

		protected override void OnColumnHeaderCellChanged(DataGridViewColumnEventArgs e)
		{
			FillLanguage(LanguageManager.Instance[LanguageKey]);
			base.OnColumnHeaderCellChanged(e);
		}
		#endregion

		/// <summary>
		/// 当前行切换时更新首列的选中标记
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCurrentCellChanged(EventArgs e)
		{
			// m_deleting is set by DeleteRows; during that loop neither the selection mark nor
			// base.OnCurrentCellChanged runs, so CurrentCellChanged subscribers are not raised for
			// the intermediate rows.
			if (!m_deleting)
			{
				DataGridViewColumn col = getFirstDisplayColumn();
				// The selection mark is used only when the first visible column is an image
				// column, and it is stored as that cell's Value.
				if ((col != null) && (col is DataGridViewImageColumn))
				{
					if (CurrentRow != null)
					{
						if (CurrentRow.Index != lastCurRowIndex)
						{
							// Example: moving from row 2 to row 5 sets row 5 to Bitmap_Select,
							// then sets row 2 back to Bitmap_Empty, provided index 2 is still
							// below RowCount.
							int aLastSelRowIndex = lastCurRowIndex;
							lastCurRowIndex = CurrentRow.Index;
							CurrentRow.Cells[col.Index].Value = Bitmap_Select;
							if ((aLastSelRowIndex > -1) && (aLastSelRowIndex < this.RowCount))
							{
								Rows[aLastSelRowIndex].Cells[col.Index].Value = Bitmap_Empty;
							}
						}
					}
				}
			base.OnCurrentCellChanged(e);
			}
		}

		/// <summary>
		/// Walks Columns in collection order, not DisplayIndex order, and returns the first visible
		/// one; returns null when no column is visible.
		/// </summary>
		private DataGridViewColumn getFirstDisplayColumn()
		{
			foreach (DataGridViewColumn col in this.Columns)
			{
				if (col.Visible) return col;
			}
			return null;
		}

		#region implement interface

		/// <summary>
		/// 多语言
		/// </summary>
		/// <param name="value"></param>
		public void FillLanguage(object value)
		{
			// Any value other than a List<LanguageItem> is ignored.
			if (value == null)
				return;
			if (value is List<LanguageItem>)
			{
				List<LanguageItem> list = value as List<LanguageItem>;
				bool bResult;
				// Columns are matched by Name against item.Key, and every matching item is applied
				// in turn, so with duplicate keys the last one wins. A named match uses
				// item.ToString(), while a column with no match or an empty Name falls back to the
				// item at its own Index and uses its Value; for example, an unmatched column 3
				// takes list[3].Value when the list holds at least 4 items.
				foreach (DataGridViewColumn data in Columns)
				{
					bResult = false;
					foreach (LanguageItem item in list)
					{
						if (data.Name == item.Key && data.Name != String.Empty)
						{
							data.HeaderText = item.ToString();
							bResult = true;
						}
					}
					if (!bResult && data.Index < list.Count)
					{
						data.HeaderText = list[data.Index].Value;
					}
				}
			}
		}

		/// <summary>
		/// While true, the next OnLocationChanged runs LayoutMySelf and then clears the flag, so
		/// that path lays out after one move only; Style1 sets it back to true.
		/// </summary>
		private bool setLocation = true;
		public bool SetLocation
		{
			get { return this.setLocation; }
			set { this.setLocation = value; }
		}


		#region 布局调用

		/// <summary>
		/// First location assigned through the Location property, kept as the left-to-right origin
		/// that LeftLayout restores and RightLayout mirrors. Point.Empty (0,0) means not yet
		/// recorded, so a grid first placed at (0,0) never records an origin and is not relaid.
		/// </summary>
		private Point preLocation = Point.Empty;

		private Point PreLocation
		{
			get { return preLocation; }
			set { preLocation = value; }
		}

		/// <summary>
		/// Hides Control.Location with new, so PreLocation is recorded only by assignments made
		/// through a PPSDataGridView reference. LeftLayout and RightLayout also assign through
		/// here, but by then PreLocation is set and stays as it is.
		/// </summary>
		public new Point Location
		{
			get
			{
				return base.Location;
			}
			set
			{
				if (PreLocation.Equals(Point.Empty))
				{
					PreLocation = value;
				}

				base.Location = value;
			}
		}

		/// <summary>
		/// Restores the recorded origin and left-to-right column order; does nothing until an
		/// origin is recorded and a parent exists.
		/// </summary>
		public void LeftLayout()
		{
			if ((!PreLocation.Equals(Point.Empty)) && this.Parent != null)
			{
				Location = new Point(PreLocation.X, PreLocation.Y);
				RightToLeft = RightToLeft.No;
			}
		}

		public void RightLayout()
		{
			// The exact-type test skips a FlowLayoutPanel parent, which places its children
			// itself. The left offset is mirrored onto the right edge: in a parent 800 wide, a
			// 300-wide grid recorded at X=20 moves to X = 800 - 20 - 300 = 480 at the same Y, and
			// RightToLeft flips the column order.
			if ((!PreLocation.Equals(Point.Empty)) && this.Parent != null && this.Parent.GetType() != typeof(FlowLayoutPanel))
			{
				Location = new Point(Parent.ClientSize.Width - PreLocation.X - Width, PreLocation.Y);
				RightToLeft = RightToLeft.Yes;
			}
		}

		/// <summary>
		/// Reads the current language's layout mode on each call; with no features, or any mode
		/// other than Left or Right, the position is left as it is.
		/// </summary>
		public void LayoutMySelf()
		{
			LanguageFeatures lf = null;
			lf = LanguageConfig.GetCurrentLanguageFeatures();
			if (null == lf)
				return;
			
			switch (lf.LayoutMode)
			{
				case LayoutMode.Left:
					LeftLayout();
					break;
				case LayoutMode.Right:
					RightLayout();
					break;
				default:
					break;
			}
		}
		#endregion

		#region 布局调用 implement interface
		/// <summary>
		/// Layout is recomputed on a parent change, on a move while SetLocation is armed, and on
		/// every resize, because RightLayout depends on both the parent's width and this grid's
		/// Width.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			LayoutMySelf();
		}

		/// <summary>
		/// LayoutMySelf moves the grid itself, which re-enters this handler while SetLocation is
		/// still true; that nested pass computes the same point, so the move raises no further
		/// change before the flag is cleared.
		/// </summary>
		protected override void OnLocationChanged(EventArgs e)
		{
			if (SetLocation)
			{
				LayoutMySelf();
				SetLocation = false;
			}
			base.OnLocationChanged(e);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			LayoutMySelf();
		}

		#endregion
		

		#endregion

		#region Design 公共事件

        /// <summary>
        /// Column indexes whose header opens the right-click sort menu; empty by default, so no
        /// column sorts until callers add indexes.
        /// </summary>
        public List<int> SortColumnIndexList = new List<int>();
		/// <summary>
		/// Maps a clicked column to the column whose field is sorted on. For example, {2:5} sorts
		/// by column 5's DataPropertyName when header 2 is clicked.
		/// </summary>
		public Dictionary<int, int> SortColumnIndexsConvertMap = new Dictionary<int, int>();
		/// <summary>
		/// Clicked column indexes (not the mapped ones) whose values sort as integers; non-numeric
		/// and empty values count as 0.
		/// </summary>
		public List<int> SortColumnIndexConvertToIntList = new List<int>();  //按整数排序的列

        /// <summary>
        /// Column whose value identifies a row. It is used to reselect the row after a sort, to key
        /// error marks so they follow a row that moves, and by the Apply menu; -1 turns those off
        /// where the code checks it.
        /// </summary>
        public int PrimaryKeyColumnIndex = -1;

        /// <summary>
        /// Raised while sort or drag rewrites the DataTable; the cell, selection, formatting and
        /// binding overrides test it and return before base, so their public events are not raised
        /// then.
        /// </summary>
        private bool isSorting = false;

        private ContextMenuStrip m_contMenuStripGroup = null;
        private ToolStripMenuItem m_ascMenu = null;
        private ToolStripMenuItem m_descMenu = null;

        /// <summary>
        /// Columns whose text is checked against the same column in the other rows during
        /// validation; ManageStr holds the text the cell had when entered.
        /// </summary>
        public List<int> CharacterManageColumnIndexList = new List<int>();
        public Dictionary<int, string> CharacterManagePromptInfoMap = new Dictionary<int, string>();
        /// <summary>
        /// When true, the duplicate search is skipped and any non-blank text is accepted.
        /// </summary>
        public bool OnlyCheckChracterEmpty = false;
        /// <summary>
        /// Text the managed cell had on entry. OnCellEndEdit writes it back while it is non-empty,
        /// so an edit is undone unless validation accepted the new text and cleared this.
        /// </summary>
        private string ManageStr = string.Empty;

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
			#region sort mode
			// A right-click on a listed header, with rows present, opens the sort menu and returns
			// without calling base, so ColumnHeaderMouseClick subscribers don't see that click;
			// other clicks go to base.
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (this.SortColumnIndexList.Contains(e.ColumnIndex) && RowCount > 0)
                {
                    if (this.CurrentCell != null)
                    {
                        // Runs this class's end-edit handling (the ManageStr restore and the
                        // CellEndEdit event) for the current cell before the menu opens; sort
                        // later calls EndEdit to leave edit mode.
                        this.OnCellEndEdit(new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex));            
                    }
                    string DataPropertyName = this.Columns[e.ColumnIndex].DataPropertyName;       
					string ColumnHeaderText = this.Columns[e.ColumnIndex].HeaderText;

                    // The two items are created once and reused. Each opening rewrites their text
                    // and stores the click's event args in Tag, which the click handlers read to
                    // find the column; removing the handler before adding it keeps one
                    // subscription per item.
                    if (m_ascMenu == null) m_ascMenu = new ToolStripMenuItem();       
                    m_ascMenu.Text = string.IsNullOrEmpty(ColumnHeaderText) ? "Sort ascending" : string.Format("Sorted by {0} ascending", ColumnHeaderText); //ascend
                    m_ascMenu.ForeColor = SystemColors.WindowText;
                    m_ascMenu.Tag = e;
                    m_ascMenu.Click -= new EventHandler(asc_Click);
                    m_ascMenu.Click += new EventHandler(asc_Click);

                    if (m_descMenu == null) m_descMenu = new ToolStripMenuItem();
					m_descMenu.Text = string.IsNullOrEmpty(ColumnHeaderText) ? "Sort descending" : string.Format("Sorted by {0} descending", ColumnHeaderText); //descend
                    m_descMenu.ForeColor = SystemColors.WindowText;
                    m_descMenu.Tag = e;
                    m_descMenu.Click -= new EventHandler(desc_Click);
                    m_descMenu.Click += new EventHandler(desc_Click);

                    // The strip is built on the first right-click only; later openings reuse it
                    // with the updated item text.
                    if (m_contMenuStripGroup == null)
                    {
                        m_contMenuStripGroup = new ContextMenuStrip();
                        m_contMenuStripGroup.Items.Add(m_ascMenu);
                        m_contMenuStripGroup.Items.Add(m_descMenu);
                    }

                    System.Drawing.Rectangle rect = GetColumnDisplayRectangle(e.ColumnIndex, true);
                    // e.X is relative to the header cell, so rect.X turns it into grid
                    // coordinates. When the click lies at or past the displayed width, the menu
                    // centres on the visible part instead: with rect.X=100 and width 80, e.X=30
                    // gives 130, while e.X=90 gives 100+40=140.
                    int locationx = (e.X >= rect.Width) ? (rect.X + rect.Width / 2) : (rect.X + e.X);
                    m_contMenuStripGroup.Show(this, new Point(locationx, e.Y));
                    return;
                }
            }
			#endregion
			base.OnColumnHeaderMouseClick(e);
        }

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // Returns without base while isSorting is set, so no CellEndEdit event fires then.
            if (this.isSorting) return;
            if (e.RowIndex > -1 && CharacterManageColumnIndexList.Contains(e.ColumnIndex))
            {
                // A non-empty ManageStr means validation did not accept the new text (a duplicate,
                // or blank), so the entry text is put back. For example, a cell entered as "A" and
                // changed to "B", which another row already holds, shows the prompt and returns to
                // "A"; a cell entered empty is never restored.
                if (!string.IsNullOrEmpty(ManageStr))
                {
                    Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ManageStr;
                    ManageStr = string.Empty;
                }
            }
            base.OnCellEndEdit(e);               
        }

        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            if (this.isSorting) return;
            // Convert.ToString turns null and DBNull into an empty string, so an empty cell stores
            // nothing to restore.
            if (e.RowIndex > -1 && CharacterManageColumnIndexList.Contains(e.ColumnIndex))
                ManageStr = Convert.ToString(Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            base.OnCellEnter(e);
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (this.isSorting) return;
            if (e.RowIndex > -1 && CharacterManageColumnIndexList.Contains(e.ColumnIndex))
            {
                // Blank text is not checked and leaves ManageStr as captured, so a blank entry is
                // reverted as well. Validation is not cancelled here: a duplicate shows a prompt
                // and is undone in OnCellEndEdit.
                if (!string.IsNullOrWhiteSpace(e.FormattedValue.ToString()))
                {
                    if(!OnlyCheckChracterEmpty)
                    {
                    // Compares the trimmed text with the same column in every other row. The
                    // prompt comes from CharacterManagePromptInfoMap for that column, or from a
                    // localized default when the column has no entry.
                    int a = FindRowIndexWithSameName(e.FormattedValue.ToString(), e.RowIndex, e.ColumnIndex);
                    if (a > -1)
                    {
                        if (!CharacterManagePromptInfoMap.ContainsKey(e.ColumnIndex)) PPSMessageBox.PromptInfo(LKeyU4.P_84_AliasExist);
                        else PPSMessageBox.PromptInfo(CharacterManagePromptInfoMap[e.ColumnIndex]);
                    }
                    else
                    {
                        ManageStr = string.Empty;
                    }
                    }
                    else
                    {
                        ManageStr = string.Empty;
                    }
                }
            }
            base.OnCellValidating(e);
        }

        /// <summary>
        /// While isSorting is set, click and selection events are dropped, so subscribers don't see
        /// the selection steps selectRowAndCol makes during a sort or drag.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            if (this.isSorting) return;
            base.OnCellClick(e);
        }

		protected override void OnSelectionChanged(EventArgs e)
		{
			if (this.isSorting) return;
			base.OnSelectionChanged(e);
		}

        /// <summary>
        /// Reapplies the background and alternating colours after each bind. Sort and drag call it
        /// themselves with a Reset after clearing isSorting, so the colours and DataBindingComplete
        /// subscribers also follow a reorder.
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (this.isSorting) return;
            if (SystemInformation.HighContrast)
            {
                // Use the system-defined window color for the background.
                this.BackgroundColor = System.Drawing.SystemColors.Window;
                this.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            }
            else
            {
                 //Set the grid background to white.
                this.BackgroundColor = evenRowBackColor;
                    
                // Set the alternating row background.
                this.AlternatingRowsDefaultCellStyle.BackColor = oddRowBackColor;
            }
            base.OnDataBindingComplete(e);
        }

		protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            if (this.isSorting) return;
            // Negative indexes mean a header cell; EndEdit then commits any pending edit.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                this.EndEdit();
            }
            base.OnCellLeave(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // Mono cannot format DBNull as an image (.NET shows none): a bound row that has no
            // flag image yet shows the empty one.
            if (e.Value == DBNull.Value && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = Bitmap_Empty;
                e.FormattingApplied = true;
                return;
            }
            // The DBNull image case above is handled even while sorting; everything below is
            // skipped then, leaving the raw value on screen.
            if (this.isSorting) return;
                // A column style Format of "X" shows integers as upper-case hex, so 255 displays
                // as "FF"; values already formatted, or whose text is empty, go to base untouched.
                if (e.CellStyle.Format == "X")
                {           
                    if (!e.FormattingApplied && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Convert.ToInt32(e.Value).ToString("X");
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        base.OnCellFormatting(e);
                    }
                }
                else
                {
                    // Mono shows the raw value of a bound combo cell: show its item's DisplayMember.
                    DataGridViewComboBoxColumn combo = e.ColumnIndex < 0 ? null : Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
                    // Finds the item whose ValueMember equals the cell value and shows its
                    // DisplayMember; this runs on every runtime, not only Mono. ComboItem returns
                    // null for a non-combo column, so such cells go straight to base.
                    object item = ComboItem(combo, true, e.Value);
                    if (item != null)
                    {
                        e.Value = Member(item, combo.DisplayMember);
                        e.FormattingApplied = true;
                    }
                    base.OnCellFormatting(e);
                }
        }

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			// Mono stores a toggled check box as "True" or "False" whatever the column's TrueValue
			// and FalseValue (such as "1" and "0"): they go back in as those.
			DataGridViewCheckBoxCell check = MonoValueCheckCell(e.RowIndex, e.ColumnIndex);
			// The check cell's value as text, for example "True" after Mono toggled a cell bound
			// to "1"/"0".
			string text = check == null ? null : Convert.ToString(check.Value);
			// Mono commits the text of the item picked in a bound combo: its value goes back in.
			DataGridViewComboBoxColumn combo = Type.GetType("Mono.Runtime") == null || e.ColumnIndex < 0 || e.RowIndex < 0 ? null : Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
			object value = combo == null ? null : Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			// A value that matches an item's ValueMember is already right. Only a value that
			// matches no item by value, but one by DisplayMember, counts as committed text and is
			// swapped for that item's value: with an item {Value=1, Text="On"}, a cell holding
			// "On" becomes 1, while a cell holding 1 stays.
			object picked = ComboItem(combo, true, value) == null ? ComboItem(combo, false, value) : null;
			if (picked != null)
			{
				// The assignment re-enters this handler with the value, which now matches by value
				// and passes through; return ends this outer pass.
				Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Member(picked, combo.ValueMember);
				return;
			}
			// Converts only when the text is exactly "True" or "False" and equals neither
			// TrueValue nor FalseValue (ignoring case), and only when FalseValue is set. With
			// TrueValue "1" and FalseValue "0", the text "True" becomes "1"; the assignment
			// re-enters with "1", which fails this test and goes on to the selection code below.
			if (check != null && check.FalseValue != null && (text == bool.TrueString || text == bool.FalseString)
				&& !string.Equals(text, Convert.ToString(check.TrueValue), StringComparison.OrdinalIgnoreCase)
				&& !string.Equals(text, Convert.ToString(check.FalseValue), StringComparison.OrdinalIgnoreCase))
			{
				check.Value = MonoChecked(check, check.Value) ? check.TrueValue : check.FalseValue;
				return;
			}
			if (isSorting) return;
				// selectEvent fires for changes to the select-check column, except while
				// m_Mutuiling is set, that is while a tick is being spread over several selected
				// rows; SelectCheck reports that change once at its end.
				if (!m_Mutuiling && m_selectCheckCol != null && e.ColumnIndex == m_selectCheckCol.Index && e.RowIndex > -1)
				{
					if (selectEvent != null) selectEvent(this, e);
				}
			base.OnCellValueChanged(e);
		}

        /// <summary>
        /// Under Mono, a check box cell of a column with a TrueValue whose value is not a bool (as
        /// "1" bound from a table): Mono shows and toggles such a cell as unchecked, as it reads
        /// bools alone. Null elsewhere.
        /// </summary>
        private DataGridViewCheckBoxCell MonoValueCheckCell(int row, int column)
        {
            // Header indexes (-1) and out-of-range indexes come in from painting and editing, so
            // they are checked before the cell is read.
            if (Type.GetType("Mono.Runtime") == null || row < 0 || column < 0 || row >= Rows.Count || column >= Columns.Count)
                return null;
            DataGridViewCheckBoxCell check = Rows[row].Cells[column] as DataGridViewCheckBoxCell;
            // Three-state cells, cells with no TrueValue, and null, DBNull or bool values are left
            // to the runtime.
            return check != null && !check.ThreeState && check.TrueValue != null && check.Value != null && check.Value != DBNull.Value && !(check.Value is bool) ? check : null;
        }

        /// <summary>
        /// The item of a combo column bound to a list (with a ValueMember and a DisplayMember)
        /// whose value (byValue) or text is the given one; null if none.
        /// </summary>
        private static object ComboItem(DataGridViewComboBoxColumn combo, bool byValue, object value)
        {
            // Needs an IList data source and both members set. A DataTable is an IListSource
            // rather than an IList, so combo columns bound to a table never match here.
            if (combo == null || value == null || !(combo.DataSource is System.Collections.IList) || combo.ValueMember == "" || combo.DisplayMember == "")
                return null;
            foreach (object item in (System.Collections.IList)combo.DataSource)
                if (Convert.ToString(Member(item, byValue ? combo.ValueMember : combo.DisplayMember)) == value.ToString())
                    return item;
            return null;
        }

        private static object Member(object item, string name)
        {
            // Reads a public instance property by name through reflection; if the item has no such
            // property, GetProperty returns null and the GetValue call throws.
            return item.GetType().GetProperty(name).GetValue(item, null);
        }

        /// <summary>Whether the value means checked: the column's TrueValue, or "True".</summary>
        private static bool MonoChecked(DataGridViewCheckBoxCell check, object value)
        {
            // For example, with TrueValue "1", the values "1" and "true" count as checked, while
            // "0", "" and null do not.
            string text = Convert.ToString(value);
            return string.Equals(text, Convert.ToString(check.TrueValue), StringComparison.OrdinalIgnoreCase) || string.Equals(text, bool.TrueString, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Hands Mono the cell's state as a bool, which it toggles and commits, else it takes the
        /// cell as unchecked: when the cell enters editing (which a click into the row does), and
        /// before a click toggles it (in base).
        /// </summary>
        private void MonoPrepareCheck(int row, int column)
        {
            DataGridViewCheckBoxCell check = MonoValueCheckCell(row, column);
            // EditingCellValueChanged is set right after seeding, so a second call in the same
            // edit, or one after the user toggled, leaves the editing value alone.
            if (check != null && !check.EditingCellValueChanged)
            {
                check.EditingCellFormattedValue = MonoChecked(check, check.Value);
                check.EditingCellValueChanged = true;
            }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            MonoPrepareCheck(e.RowIndex, e.ColumnIndex);
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            MonoPrepareCheck(e.RowIndex, e.ColumnIndex);
            base.OnCellContentClick(e);
        }

        /// <summary>
        /// Set while OnCurrentCellDirtyStateChanged commits a tick that SelectCheck will copy to
        /// the other selected rows.
        /// </summary>
        private bool m_Mutuiling = false;
		/// <summary>
		/// Set just before CommitEdit, which raises this handler again for the same cell; the
		/// nested call clears it and returns without base, so the limit logic runs once per click.
		/// </summary>
		bool isTwoInit = false;
		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			if (this.isSorting) return;

				// Handles ticks in the select-check column: it enforces MaxSelectedCount and
				// spreads a tick to the other selected rows; a MaxSelectedCount below 0 turns this
				// off. The dirty state changes before the value is committed, so
				// EditingCellFormattedValue holds the new state, and getCheckSelectRowCount, which
				// reads edited values, already counts it.
				if (m_selectCheckCol != null && CurrentCell.ColumnIndex == m_selectCheckCol.Index && CurrentCell.RowIndex > -1 && MaxSelectedCount >= 0)
				{
					DataGridViewCheckBoxCell cell = CurrentCell as DataGridViewCheckBoxCell;
					// Tag "1" marks a cell whose tick was just refused below. The next dirty-state
					// change for that cell clears the mark and goes straight to base.
					if (cell.Tag == null) cell.Tag = "";
					if (cell.Tag.ToString() == "1")
					{
						cell.Tag = "";
						base.OnCurrentCellDirtyStateChanged(e);
						return;
					}
					if (isTwoInit)
					{
						isTwoInit = false;
						return;
					}
					// Adds the clicked row to the selection, so SelectedRows below includes it.
					CurrentRow.Selected = true;
					bool result = Convert.ToBoolean(cell.EditingCellFormattedValue);
					bool overLimit = false;
					int nSelectCount = getCheckSelectRowCount();
					if (result)
					{
						if (nSelectCount > MaxSelectedCount)//select
						{
							overLimit = true;
							// With a limit of 1 the boxes act like radio buttons: the new tick
							// stays and every other ticked row is unticked. For example, with row
							// 2 ticked, ticking row 5 gives a count of 2, which is over 1, so row
							// 2 is set to false.
							if (MaxSelectedCount == 1)
							{
								foreach (DataGridViewRow r in Rows)
								{
									if (r.Index == CurrentCell.RowIndex) { continue; }
									if (r.Index != cell.RowIndex && Convert.ToBoolean(r.Cells[m_selectCheckCol.Index].Value) == result)
									{
										r.Cells[m_selectCheckCol.Index].Value = !result;
									}
								}
							}
							else
							{
								// For larger limits the tick is refused: the editing value goes
								// back to false, and the tag makes the resulting dirty-state
								// change pass through. For example, with a limit of 3 and three
								// rows ticked, a fourth click shows the prompt and stays unticked.
								cell.EditingCellFormattedValue = false;
								cell.Tag = "1";
								PPSMessageBox.PromptInfo("The maximum number of choices allowed has been reached");
							}
						}
					}
					// When several rows are selected, the tick was not refused and the count is
					// not exactly at the limit, the tick will be copied to the other selected
					// rows, and m_Mutuiling keeps selectEvent from firing for each of them.
					if (this.SelectedRows.Count > 1 && cell.Tag.ToString() != "1" && nSelectCount != MaxSelectedCount)// mutiling
					{
						m_Mutuiling = true;
					}
					isTwoInit = true;
					// Commits the cell so its value holds the new state before SelectCheck counts
					// and writes rows.
					this.CommitEdit(DataGridViewDataErrorContexts.Commit);
					if (!overLimit && cell.Tag.ToString() != "1" && nSelectCount != MaxSelectedCount)
					{
						if (this.SelectedRows.Count > 1)
						{
							// Writes the same state into the other selected rows' DataTable
							// fields, up to the limit.
							SelectCheck(result);
							m_Mutuiling = false;
						}
					}
					m_Mutuiling = false;
					isTwoInit = false;
					this.CommitEdit(DataGridViewDataErrorContexts.Commit);
				}
			base.OnCurrentCellDirtyStateChanged(e);
		}

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.isSorting) return;
            // Mono starts the box of a bound combo cell on its first item: it starts on the cell's.
            DataGridViewComboBoxColumn combo = Type.GetType("Mono.Runtime") == null || CurrentCell == null ? null : CurrentCell.OwningColumn as DataGridViewComboBoxColumn;
            object item = ComboItem(combo, true, CurrentCell == null ? null : CurrentCell.Value);
            if (item != null && e.Control is ComboBox)
                ((ComboBox)e.Control).SelectedIndex = ((System.Collections.IList)combo.DataSource).IndexOf(item);
            base.OnEditingControlShowing(e);
        }
        #endregion

        #region 排序功能 method
        /// <summary>
        /// Resolves the field to sort by through SortColumnIndexsConvertMap; an unmapped column
        /// sorts on its own DataPropertyName.
        /// </summary>
        private string getSortDataPropertyName(int columnIndex)
        {
            if (this.SortColumnIndexsConvertMap.ContainsKey(columnIndex))
            {
                return Columns[SortColumnIndexsConvertMap[columnIndex]].DataPropertyName;
            }
            else
            {
                return this.Columns[columnIndex].DataPropertyName;
            }
        }

        /// <summary>
        /// Returns the primary-key text of the first entry in SelectedRows, or of the current row
        /// when nothing is selected, read from the DataTable row at that grid index. The result is
        /// empty when there is no key column or no row.
        /// </summary>
        private string getFocusKeyKeyValue(DataTable DataSourceDataTable)
        {
            string keyValue = string.Empty;
            if (((CurrentRow != null && CurrentRow.Index >= 0) || (SelectedRows != null && SelectedRows.Count > 0)) && PrimaryKeyColumnIndex >= 0)
            {
                int nSelectIndex = SelectedRows != null && SelectedRows.Count > 0 ? SelectedRows[0].Index : CurrentRow.Index;
                string keyProName = Columns[PrimaryKeyColumnIndex].DataPropertyName;
                keyValue = DataSourceDataTable.Rows[nSelectIndex][keyProName].ToString();
            }
            return keyValue;
        }

        /// <summary>
        /// Clears every row's selection, selects rowIndex and makes its cell in the first displayed
        /// cell's column current.
        /// </summary>
        private void selectRowAndCol(int rowIndex, int colIndex)
        {
            for (int nSel = 0; nSel < Rows.Count; nSel++)
            {
                this.Rows[nSel].Selected = false;
            }
            Rows[rowIndex].Selected = true;
            this.CurrentCell = Rows[rowIndex].Cells[FirstDisplayedCell.ColumnIndex];
        } 

        /// <summary>
        /// Sorts by rewriting rows in place: a sorted copy is built, and then table row i receives
        /// the ItemArray of sorted row i, so the DataRow objects, and the grid rows bound to them,
        /// stay where they are while only their contents move. Returns the new index of the row
        /// holding keyValue, or 0 when there is no key, no match or an error.
        /// </summary>
        private int sortAndSelect(DataTable DataSourceDataTable, int colIndex, string keyValue, string DataPropertyName, bool isASC)
        {
            int nSelectIndex = 0;
            try
            {
                bool isFind = false;

                // AcceptChanges first removes rows marked deleted, so the sorted copy and the
                // source have the same row count for the index-by-index copy below.
                DataSourceDataTable.AcceptChanges();
                DataTable SortDataTable = DataSourceDataTable.Copy();  
                string keyProName = string.Empty;

                if (!string.IsNullOrEmpty(keyValue))
                {
                    keyProName = Columns[PrimaryKeyColumnIndex].DataPropertyName;
                }

                if (!SortColumnIndexConvertToIntList.Contains(colIndex))
                {
                    if (isASC)
                        SortDataTable.DefaultView.Sort = string.Format("{0} ASC",DataPropertyName);
                    else
                        SortDataTable.DefaultView.Sort = string.Format("{0} DESC", DataPropertyName);

                    SortDataTable = SortDataTable.DefaultView.ToTable();

                    for (int nIndex = 0; nIndex < SortDataTable.Rows.Count; nIndex++)
                    {
                        // The first row whose key equals keyValue gives the index to reselect. For
                        // example, if the row keyed "K7" was first and sorts to position 3, then 3
                        // is returned.
                        DataSourceDataTable.Rows[nIndex].ItemArray = SortDataTable.Rows[nIndex].ItemArray;
                        if (isFind == false && !string.IsNullOrEmpty(keyValue) && keyValue == SortDataTable.Rows[nIndex][keyProName].ToString())
                        {
                            isFind = true;
                            nSelectIndex = nIndex;
                        }
                    }
                }
                else
                {
                    // Values made of an optional sign and digits convert with Convert.ToInt32;
                    // anything else, and empty text, sorts as 0. Ascending, "10","x","-2","3"
                    // become -2, x, 3, 10, and OrderBy keeps rows with equal keys in their old
                    // order. A value that fails to convert throws during ToList, before any row is
                    // rewritten, and the catch logs it and returns 0.
                    Regex regex = new Regex("^[+-]?\\d*$");
                    List<DataRow> numListrow = null;
                    if (isASC)
                        numListrow = SortDataTable.Rows.Cast<DataRow>().OrderBy(r => (!string.IsNullOrEmpty(r[DataPropertyName].ToString()) && regex.IsMatch(r[DataPropertyName].ToString())) ? Convert.ToInt32(r[DataPropertyName]) : 0).ToList<DataRow>();
                    else
                        numListrow = SortDataTable.Rows.Cast<DataRow>().OrderByDescending(r => (!string.IsNullOrEmpty(r[DataPropertyName].ToString()) && regex.IsMatch(r[DataPropertyName].ToString())) ? Convert.ToInt32(r[DataPropertyName]) : 0).ToList<DataRow>();

                    for (int nIndex = 0; nIndex < numListrow.Count; nIndex++)
                    {
                        DataSourceDataTable.Rows[nIndex].ItemArray = numListrow[nIndex].ItemArray;
                        if (isFind == false && !string.IsNullOrEmpty(keyValue) && keyValue == numListrow[nIndex][keyProName].ToString())
                        {
                            isFind = true;
                            nSelectIndex = nIndex;
                        }
                    }
                }
                // Marks the rewritten rows unchanged, so the reorder does not show up as pending
                // row edits.
                DataSourceDataTable.AcceptChanges();
            }
            catch (Exception exp)
            {
                Log.exceptionToLog(exp);
                return 0;
            }
            return nSelectIndex;
        }
       
        /// <summary>
        /// EndEdit commits the editor so its value moves with its row. isSorting covers the rewrite
        /// and the reselect, and is cleared before OnSorted and the Reset rebind, so those run
        /// normally and subscribers see one sort and one rebind.
        /// </summary>
        private void sort(DataGridViewCellMouseEventArgs e, bool isAsc)
        {
            this.EndEdit();

            this.isSorting = true;
            Type objDataType = this.DataSource.GetType();

            // The type-name check lets DataTable through; other data sources are not reordered,
            // yet Sorted and the rebind still run.
            if (objDataType.Name.Contains("DataTable"))
            {
                DataTable dataSourceDataTable = (DataTable)this.DataSource;
                if (dataSourceDataTable != null)
                {
                    string DataPropertyName = getSortDataPropertyName(e.ColumnIndex); 
                    string keyValue = getFocusKeyKeyValue(dataSourceDataTable);
                    int rowIndex = sortAndSelect(dataSourceDataTable, e.ColumnIndex,keyValue, DataPropertyName, isAsc);
                    selectRowAndCol(rowIndex, e.ColumnIndex);                 
                }
            }           
            this.isSorting = false;

            this.OnSorted(e);
            OnDataBindingComplete(new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
        }

        /// <summary>
        /// Tag holds the header click args stored when the menu opened, which give the column to
        /// sort.
        /// </summary>
        private void asc_Click(object sender, EventArgs e)
        {
            if (sender == null) return;
            ToolStripMenuItem smi = sender as ToolStripMenuItem;
            if (smi != null && smi.Tag != null)
            {
                DataGridViewCellMouseEventArgs dgcea = (DataGridViewCellMouseEventArgs)smi.Tag;
                sort(dgcea, true);
            }
        }

        private void desc_Click(object sender, EventArgs e)
        {
            if (sender == null) return;
            ToolStripMenuItem smi = sender as ToolStripMenuItem;
            if (smi != null && smi.Tag != null)
            {
                DataGridViewCellMouseEventArgs dgcea = (DataGridViewCellMouseEventArgs)smi.Tag;
                sort(dgcea, false);
            }
        }
        #endregion

        #region Add and Copy And Paste Event
        /// <summary>
        /// Indexes outside the grid are ignored.
        /// </summary>
        public void DeleteRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= this.Rows.Count) return;
            // Deleting a bound row marks it deleted, and AcceptChanges drops it, so grid and table
            // indexes line up again. Under Mono, Rows.RemoveAt takes a bound row off the grid only,
            // so the row is deleted from its data view instead, and the grid follows that.
            if (this.Rows[rowIndex].DataBoundItem is DataRowView)
                ((DataRowView)this.Rows[rowIndex].DataBoundItem).Delete();
            else
                this.Rows.RemoveAt(rowIndex);
            // After the delete, AcceptChanges on a DataTable source drops rows marked deleted.
            // Then the row at the same index, or the last row, becomes current: deleting row 4 of
            // 5 leaves 4 rows and makes row 3 current.
            Type objDataType = this.DataSource.GetType();

            if (objDataType.Name.Contains("DataTable"))
            {
                DataTable dataSourceDataTable = (DataTable)this.DataSource;
                dataSourceDataTable.AcceptChanges();
            }
            if (this.RowCount != 0)
            {
                int setrow = rowIndex;
                setrow = Math.Min(setrow, this.RowCount - 1);
                this.setCurrentRow(setrow);
            }
        }

        /// <summary>
        /// Set while DeleteRows removes its rows, so OnCurrentCellChanged doesn't move the
        /// selection mark onto rows that are about to go.
        /// </summary>
        private bool m_deleting = false;

        /// <summary>
        /// The largest Index seen during the loop, clamped to RowCount - 1 afterwards, becomes the
        /// current row; Index is read before each delete. Exceptions are logged and not rethrown.
        /// </summary>
        public void DeleteRows(List<DataGridViewRow> deleteList)
        {
            try
            {
                if (deleteList == null || deleteList.Count == 0) return;
                int setrow = 0;
                m_deleting = true;
                foreach(DataGridViewRow dgvr in deleteList)
                {
                   setrow = Math.Max(setrow, dgvr.Index);
                   // Under Mono, Rows.Remove takes a bound row off the grid only; the row is
                   // deleted from its DataTable instead, and the grid follows that.
                   if (dgvr.DataBoundItem is DataRowView)
                       ((DataRowView)dgvr.DataBoundItem).Delete();
                   else
                       Rows.Remove(dgvr);
                }
                m_deleting = false;
                Type objDataType = this.DataSource.GetType();

                if (objDataType.Name.Contains("DataTable"))
                {
                    DataTable dataSourceDataTable = (DataTable)this.DataSource;
                    dataSourceDataTable.AcceptChanges();
                }
                if (this.RowCount != 0)
                {
                    setrow = Math.Min(setrow, this.RowCount - 1);
                    this.setCurrentRow(setrow);
                }
            }
            catch (Exception exp)
            {
                Log.exceptionToLog(exp);
                return ;
            }
        }
        #endregion

        #region dragDrop
        /// <summary>
        /// Accepts any drag as a move; OnDragOver then tracks only dragged grid rows.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            drgevent.Effect = DragDropEffects.Move;
            base.OnDragEnter(drgevent);
        }

        /// <summary>
        /// Row being dragged, -1 when no drag is active.
        /// </summary>
        int moveIndex = -1;
        protected override void OnCellMouseMove(DataGridViewCellMouseEventArgs e)
        {
            int startIndex = -1;
            // A left-button move that starts in the first displayed column begins a drag, and
            // DoDragDrop blocks until the drop or cancel. The global mouse-up hook is installed
            // first so the release is also seen through Instance_MouseUpEvent; removing the
            // handler before adding it keeps one subscription.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks < 2)
            {
                if (e.RowIndex > -1 && e.ColumnIndex == FirstDisplayedCell.ColumnIndex)
                {
                    moveIndex = e.RowIndex;
                    startIndex = moveIndex;
					MouseMonitor.Instance.MouseUpEvent -= Instance_MouseUpEvent;
                    MouseMonitor.Instance.MouseUpEvent += Instance_MouseUpEvent;
                    MouseMonitor.Instance.SetHook();
                    DoDragDrop(Rows[e.RowIndex], DragDropEffects.Move);
                }
            }
            base.OnCellMouseMove(e);
        }

        /// <summary>
        /// Completes the drag from the hook's mouse-up using the last drop target. setDragDrop
        /// resets moveIndex to -1 when source and target are equal or both valid, so whichever of
        /// this and OnDragDrop runs second finds no drag to finish.
        /// </summary>
        private void Instance_MouseUpEvent(object sender, MouseEventArgs e)
        {
            if (moveIndex > -1)
            {
                setDragDrop(moveIndex, dIndex);
            }
        }

        /// <summary>
        /// Current drop-target row, -1 when none; OnRowPostPaint draws the insertion line on it.
        /// </summary>
        int dIndex = -1;
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // A 2-pixel blue line shows where the row will land: on the target's top edge when the
            // source is below it, on its bottom edge otherwise. For example, dragging row 5 over
            // row 2 draws at the top of row 2.
            if (e.RowIndex == dIndex)
                if (moveIndex > dIndex)
                    e.Graphics.FillRectangle(Brushes.Blue, e.RowBounds.X, e.RowBounds.Y, e.RowBounds.Width, 2);
                else
                    e.Graphics.FillRectangle(Brushes.Blue, e.RowBounds.X, e.RowBounds.Y + e.RowBounds.Height - 2, e.RowBounds.Width, 2);
            base.OnRowPostPaint(e);
        }

        /// <summary>
        /// Equal indexes cancel the drag; valid indexes move the DataTable row, with isSorting held
        /// around the move. Both branches unhook the mouse monitor and reset moveIndex, and
        /// OnRowDragOver(-99) sets dIndex to -99, which matches no row, repainting the old target
        /// without its line.
        /// </summary>
        private void setDragDrop(int index, int newIndex)
        {
            if (index == newIndex)
            {
				MouseMonitor.Instance.MouseUpEvent -= Instance_MouseUpEvent;
                MouseMonitor.Instance.UnHook();
                OnRowDragOver(-99, 0);
                moveIndex = -1;

            }
            else if (newIndex >= 0 && newIndex < RowCount && index >= 0 && index < RowCount)
            {
                Type objDataType = this.DataSource.GetType();

                if (objDataType.Name.Contains("DataTable"))
                {
                    DataTable dataSourceDataTable = (DataTable)this.DataSource;
                    if (dataSourceDataTable != null)
                    {
                        isSorting = true;
                        // The values are copied into a new row, the old row is removed and the new
                        // one is inserted at newIndex. For example, moving index 1 to 4 in 6 rows
                        // removes row 1, so old rows 2 to 4 shift up, and then inserts the copy at
                        // 4: it ends up fifth with those rows before it.
                        var movedRow = dataSourceDataTable.NewRow();
                        movedRow.ItemArray = dataSourceDataTable.Rows[index].ItemArray;
                        dataSourceDataTable.Rows.RemoveAt(index);
                        dataSourceDataTable.Rows.InsertAt(movedRow, newIndex);
                        dataSourceDataTable.AcceptChanges();

                        selectRowAndCol(newIndex, FirstDisplayedCell.ColumnIndex);
                        isSorting = false;
                        OnDataBindingComplete(new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
                    }
                }
				MouseMonitor.Instance.MouseUpEvent -= Instance_MouseUpEvent;
                MouseMonitor.Instance.UnHook();
                OnRowDragOver(-99, 0);
                moveIndex = -1;
            }
        }

        /// <summary>
        /// Without both a source and a target, the drop goes to base only.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            if (dIndex < 0 || moveIndex < 0)
            {
                base.OnDragDrop(drgevent);
                return;
            }
            setDragDrop(moveIndex, dIndex);
            base.OnDragDrop(drgevent);
        }

        bool scrolling;
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            // Only drags carrying a DataGridViewRow are tracked. Drag coordinates are screen
            // points, so they are converted to client points for ShouldScroll and HitTest.
            if (drgevent.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                drgevent.Effect = DragDropEffects.Move;
                Point p = this.PointToClient(new Point(drgevent.X, drgevent.Y));
                int direction = ShouldScroll(p);
                DataGridView.HitTestInfo hti = this.HitTest(p.X, p.Y);
                OnRowDragOver(hti.RowIndex, direction);
            }
            base.OnDragOver(drgevent);
        }

        /// <summary>
        /// Scrolls first when the pointer is in an edge band, then updates dIndex and invalidates
        /// the old and new target rows so their lines repaint.
        /// </summary>
        private void OnRowDragOver(int rowIndex, int direction = 0)
        {
            int intRowIndex = rowIndex;

            if (direction != 0) SetScrollBar(direction);

            if (moveIndex == -1) return;

            // Near the top with no row hit, for example over the headers, the target becomes the
            // first displayed row; if no row is displayed, the target steps up one from the
            // current target, or goes to row 0.
            if (direction == -1 && intRowIndex == -1)
            {
                intRowIndex = FirstDisplayedScrollingRowIndex;
                if (intRowIndex == -1)
                    if (dIndex > 0)
                        intRowIndex = dIndex - 1;
                    else
                        intRowIndex = 0;
            }

            // With no row hit elsewhere, the target stays where it was.
            if (direction > -1 && intRowIndex == -1)
            {
                intRowIndex = dIndex;
            }

            if (dIndex != intRowIndex)
            {
                int oldDIndex = dIndex;
                dIndex = intRowIndex;
                if (oldDIndex > -1)
                    this.InvalidateRow(oldDIndex);
                if (intRowIndex > -1)
                    this.InvalidateRow(dIndex);
            }
        }

        /// <param name="location"></param>
        /// <returns> 1:rolldown -1:rollup 0: None </returns>
        private int ShouldScroll(Point location)
        {
            // The down band runs from half a row above the bottom edge to one row below it; the up
            // band runs from the top edge to half a row below the headers. With row height 28,
            // header height 30 and Height 300, y from 287 to 327 scrolls down and y from 1 to 43
            // scrolls up, for x within the width.
            if (location.Y > this.Bounds.Height - RowTemplate.Height / 2
                && location.Y < this.Bounds.Height + RowTemplate.Height
                && location.X >= 0 && location.X <= this.Bounds.Width)
            {
                return 1;
            }
            else if (location.Y > 0
                && location.Y < ColumnHeadersHeight + RowTemplate.Height / 2
                && location.X >= 0 && location.X <= this.Bounds.Width)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Marshals to the UI thread when called from another thread. The scrolling flag makes
        /// overlapping calls return at once, and the ThreadDelay call before each step paces the
        /// auto-scroll.
        /// </summary>
        private void SetScrollBar(int direction)
        {
            if (scrolling) return;
            else
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<int>(SetScrollBar), direction);
                }
                else
                {
                    scrolling = true;
                    GlobalFunction.ThreadDelay(100);
                    if (direction > 0)
                    {
                        // Moves the first displayed row by one, staying between 0 and the last
                        // row.
                        if (FirstDisplayedScrollingRowIndex < Rows.Count - 1)
                        {
                            FirstDisplayedScrollingRowIndex = (FirstDisplayedScrollingRowIndex + 1);
                        }
                    }
                    else
                    {
                        if (FirstDisplayedScrollingRowIndex > 0)
                        {
                            FirstDisplayedScrollingRowIndex = (FirstDisplayedScrollingRowIndex - 1);
                        }
                    }
                    scrolling = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// Makes rowIndex current in the first visible column and moves the selection mark there;
        /// an out-of-range index, or no visible column, does nothing. Setting CurrentCell also runs
        /// OnCurrentCellChanged, which marks the row too unless m_deleting is set; the writes here
        /// apply either way.
        /// </summary>
        public void setCurrentRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= RowCount) return;
            DataGridViewColumn col = getFirstDisplayColumn();
            if (col == null) return;
            if (lastCurRowIndex > -1 && lastCurRowIndex < this.RowCount)
            {
                if (col is DataGridViewImageColumn) Rows[lastCurRowIndex].Cells[col.Index].Value = Bitmap_Empty;
            }
            CurrentCell = Rows[rowIndex].Cells[col.Index];
            lastCurRowIndex = rowIndex;
            if (col is DataGridViewImageColumn) Rows[rowIndex].Cells[col.Index].Value = Bitmap_Select;
        }
        /// <summary>
        /// 输入行名和已存在的行名相同时返回index
        /// </summary>
        /// <param name="inputName"></param>
        /// <param name="editRowIndex"></param>
        /// <param name="colIndex"></param>
        /// <returns></returns>
        public int FindRowIndexWithSameName(string inputName, int editRowIndex, int colIndex)
        {
            // Returns the first other row whose trimmed cell text equals the trimmed input, or -1.
            // The edited row is skipped so a cell never clashes with itself; for example, input "
            // Pump " matches a row holding "Pump".
            if (colIndex >= ColumnCount) return -1;
            string inputname = inputName.Trim();
            for (int i = 0; i < Rows.Count; i++)
            {
                if (i != editRowIndex)
                {
                    if (Rows[i].Cells[colIndex].Value.ToString().Trim() == inputName.Trim())
                    {
                        return i;
                    }
                }
            }
            return -1;
        }


        #region Contextment
        /// <summary>
        /// Disabled until initContextMenu or initAppliedMenu enables it; OnCellMouseUp and OnKeyUp
        /// test Enabled before opening the menu or acting on its shortcuts.
        /// </summary>
        private ContextMenuStrip contextMenu = new ContextMenuStrip() { Enabled = false };
        private ToolStripMenuItem addMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem deleteMenuItem = new ToolStripMenuItem();
		private ToolStripMenuItem copyMenuItem = new ToolStripMenuItem();
		private ToolStripMenuItem pasteMenuItem = new ToolStripMenuItem();
		private ToolStripMenuItem appliedMenuItem = new ToolStripMenuItem();
		/// <summary>
		/// Called by the Apply item with the DataTable's name and the current row's primary-key
		/// text.
		/// </summary>
		public ApplyRowChangedHandler ApplyRowChangedEventHandler = null;
		/// <summary>
		/// Clipboard key for copy and paste; empty means the DataTable's TableName is used.
		/// </summary>
		public string CopyTableName = "";
		/// <summary>
		/// Add, Delete and Paste get no click handler in this class; these accessors let callers
		/// attach them and set their Enabled state.
		/// </summary>
		public ToolStripMenuItem AddMenuItem
        { get { return addMenuItem; } }
        public ToolStripMenuItem DeleteMenuItem
        { get { return deleteMenuItem; } }
        public ToolStripMenuItem CopyMenuItem
        { get { return copyMenuItem; } }
        public ToolStripMenuItem PasteMenuItem
        { get { return pasteMenuItem; } }
		public ToolStripMenuItem AppliedMenuItem
		{ get { return appliedMenuItem; } }

		/// <summary>
		/// Replaces the menu contents with the single Apply item. Passing false disables the menu,
		/// hides the item and unhooks its click; a later initContextMenu call replaces the items
		/// again.
		/// </summary>
		public void initAppliedMenu(bool value = true)
		{
			this.contextMenu.Items.Clear();

			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.appliedMenuItem});
			this.contextMenu.Enabled = value;
			this.contextMenu.Hide();

			// 
			// appliedMenuItem
			// 
			this.appliedMenuItem.Size = new System.Drawing.Size(158, 22);
			this.appliedMenuItem.Text = "Apply";
			this.appliedMenuItem.Visible = value;
			this.appliedMenuItem.Image = Raldafen.Controls.Properties.Resources.apply;
			this.appliedMenuItem.Click -= appliedMenuItem_Click;
			if (value)
				this.appliedMenuItem.Click += appliedMenuItem_Click;
		}

		private void appliedMenuItem_Click(object sender, EventArgs e)
		{
			// Needs a key column and a current data row; the DataSource is read as a DataTable for
			// its TableName.
			if (PrimaryKeyColumnIndex > -1 && this.CurrentCell != null && this.CurrentCell.RowIndex > -1)
			{
				if (ApplyRowChangedEventHandler != null)
				{
					System.Data.DataTable dataSourceDataTable = DataSource as DataTable;

					string value = Rows[CurrentCell.RowIndex].Cells[PrimaryKeyColumnIndex].Value.ToString();
					ApplyRowChangedEventHandler(dataSourceDataTable.TableName, value);
				}
			}
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="AddAndDeleteVisible">New And Delete </param>
        /// <param name="copyAndPasteVisible"></param>
        public void initContextMenu(bool AddAndDeleteVisible, bool copyAndPasteVisible)
        {
            // Clears the menu, refills it with the four items and enables it; the Add/Delete pair
            // and the Copy/Paste pair are shown or hidden together. Only Copy gets a click handler
            // here, removed before it is added so repeated calls keep one subscription.
            contextMenu.Size = new System.Drawing.Size(159, 92);
            contextMenu.Items.Clear();
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMenuItem,
            this.deleteMenuItem,this.copyMenuItem,this.pasteMenuItem});
            this.contextMenu.Enabled = true;
            this.contextMenu.Hide();         
            // 
            // addMenuItem
            // 
            this.addMenuItem.ShortcutKeys =(System.Windows.Forms.Keys.N|System.Windows.Forms.Keys.Control);
            this.addMenuItem.Size = new System.Drawing.Size(158, 22);
            this.addMenuItem.Text = "Add";
            this.addMenuItem.Visible = AddAndDeleteVisible;
            this.addMenuItem.Image = Raldafen.Controls.Properties.Resources.AddFile_16x16;
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteMenuItem.Size = new System.Drawing.Size(158, 22);
            this.deleteMenuItem.Text = "Delete";
            this.deleteMenuItem.Visible = AddAndDeleteVisible;
            this.deleteMenuItem.Image = Raldafen.Controls.Properties.Resources.Remove_16x16;
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.ShortcutKeys =System.Windows.Forms.Keys.C|System.Windows.Forms.Keys.Control;
            this.copyMenuItem.Size = new System.Drawing.Size(158, 22);
            this.copyMenuItem.Text = "Copy";
            this.copyMenuItem.Click -= copyMenuItem_Click;
            this.copyMenuItem.Click += copyMenuItem_Click;
            this.copyMenuItem.Visible = copyAndPasteVisible;
            this.copyMenuItem.Image = Raldafen.Controls.Properties.Resources.Copy_16x16;
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control;
            this.pasteMenuItem.Size = new System.Drawing.Size(158, 22);
            this.pasteMenuItem.Text = "Paste";
            this.pasteMenuItem.Visible = copyAndPasteVisible;
            this.pasteMenuItem.Image = Raldafen.Controls.Properties.Resources.Paste_16x16;
        }

        /// <summary>
        /// Copies the selected rows, in grid order rather than selection order, into a new table
        /// with the source's schema and stores it under CopyTableName or the table's name. Row
        /// values come from the DataTable at each grid row's index, and EndEdit first commits a
        /// pending edit so it is included.
        /// </summary>
        public void copyMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectedRows != null && SelectedRows.Count > 0)
            { 
                this.EndEdit();
                DataTable dataSourceDataTable = DataSource as DataTable;
                DataTable dt = dataSourceDataTable.Clone();

                foreach (DataGridViewRow dgvr in SelectedRows.Cast<DataGridViewRow>().OrderBy(rr => rr.Index))
                {
                    var copiedRow = dt.NewRow();
                    dt.Rows.Add(copiedRow);
                    copiedRow.ItemArray = dataSourceDataTable.Rows[dgvr.Index].ItemArray;
                }
                List<DataTable> dataList = new List<DataTable>();
                dataList.Add(dt);
				CopyPasteFunction.setBoardData((string.IsNullOrEmpty(this.CopyTableName)) ? dataSourceDataTable.TableName : this.CopyTableName, dataList); 
            }
        }

        /// <summary>
        /// With at most one row selected, the clicked cell becomes current; with several rows
        /// selected, the current cell is left as it is.
        /// </summary>
        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1 && (SelectedRows != null && SelectedRows.Count <= 1))
                this.CurrentCell = this[e.ColumnIndex, e.RowIndex];
            DataGridViewColumn col = getFirstDisplayColumn();
            // The menu opens only on a right-click in the first visible column, header included.
            // Copy is enabled when rows are selected, and Paste only when Add is enabled and the
            // clipboard holds data under this grid's table name.
            if (col != null && e.ColumnIndex == col.Index && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (this.contextMenu.Enabled)
                {
                    copyMenuItem.Enabled = SelectedRows != null && SelectedRows.Count > 0;
                    string tableName = CopyTableName;
                    if (string.IsNullOrEmpty(tableName))
                    {
                        DataTable dataSourceDataTable = DataSource as DataTable;
                        tableName = dataSourceDataTable.TableName;
                    }
                    pasteMenuItem.Enabled = addMenuItem.Enabled && CopyPasteFunction.hadBoardData(tableName);
                    this.contextMenu.Show(this, this.PointToClient(Cursor.Position));
                }
            }
            base.OnCellMouseUp(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Shortcuts act through the menu items only while the menu is enabled, and each one
            // honours its item's Enabled state; Delete needs no modifier.
            if (contextMenu.Enabled)
            {
                if (addMenuItem.Enabled && e.Control && e.KeyCode == System.Windows.Forms.Keys.N)
                {
                    addMenuItem.PerformClick();
                }
                else if (deleteMenuItem.Enabled && e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    deleteMenuItem.PerformClick();
                }
                else if (copyMenuItem.Enabled && e.Control && e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    copyMenuItem.PerformClick();
                }
                else if (pasteMenuItem.Enabled && e.Control && e.KeyCode == System.Windows.Forms.Keys.V)
                {
                    // When Paste has sub-items, Ctrl+V clicks the first of them.
                    if (pasteMenuItem.DropDownItems != null && pasteMenuItem.DropDownItems.Count > 0)
                    {
                        pasteMenuItem.DropDownItems[0].PerformClick();
                    }
                    else
                    {
                        pasteMenuItem.PerformClick();
                    }
                }
            }
            base.OnKeyUp(e);
        }
        #endregion

       

        #region CheckedSelect

        /// <summary>
        /// Check-box column whose ticks are counted and limited; null turns the feature off.
        /// </summary>
        private DataGridViewCheckBoxColumn m_selectCheckCol = null;
        /// <summary>
        /// 是否开启限制单选/多选功能
        /// </summary>
        /// <returns></returns>
        public bool enableSelectCheck()
        {
            return m_selectCheckCol != null;
        }

        /// <summary>
        /// Limit on ticked rows. A negative value enforces no limit, and setSelectAll then ticks
        /// every row; 0, the default, refuses a user's tick with the prompt and makes setSelectAll
        /// do nothing; 1 makes the boxes act like radio buttons.
        /// </summary>
        public int MaxSelectedCount = 0; //最大可选择数
        /// <summary>
        /// Raised after tick changes, with null sender and args from the bulk methods; the header
        /// check box subscribes UpdateHeadChcekSelect to it.
        /// </summary>
        public DataGridViewCellEventHandler selectEvent = null;

        public void setSelectCheckColumn(DataGridViewCheckBoxColumn col)
        {
            m_selectCheckCol = col;
        }

        /// <summary>
        /// 获取当前选择状态列为true的数量
        /// </summary>
        /// <returns></returns>
        public int getCheckSelectRowCount()
        {
            // Counts rows whose edited formatted value converts to true, so the current cell's
            // uncommitted tick is included. A hidden column counts 0, and values that don't
            // convert count as unticked; for example, committed ticks on rows 0 and 2 plus a
            // just-clicked tick on row 4 give 3.
            if (m_selectCheckCol == null || !m_selectCheckCol.Visible) return 0;
            int count = 0;
            if (Rows.Count > 0)
            {
                bool isSelected;
                foreach (DataGridViewRow dgvr in Rows)
                {
                    isSelected = false;
                    try
                    {
                        isSelected = Convert.ToBoolean(dgvr.Cells[m_selectCheckCol.Index].EditedFormattedValue);
                    }
                    catch (Exception)
                    {
                    }

                    if (isSelected) count++;
                }
            }
            return count;           
        }



        /// <summary>
        /// Writes the state into the select field of the DataTable for the selected rows, first
        /// from the current row down, then for the selected rows above it, skipping read-only rows
        /// and rows already in that state; ticking stops once the count reaches MaxSelectedCount.
        /// For example, with a limit of 3, one other row ticked and rows 2 to 6 selected, ticking
        /// row 4 enters with a count of 2, so row 5 is ticked and rows 6, 2 and 3 stay unticked.
        /// </summary>
        public void SelectCheck(bool SelectCheckState)
        {
            if (CurrentRow == null) return;
            int index = 0;
            index = CurrentRow.Index;
            IOrderedEnumerable<DataGridViewRow> SelectedRowlist = SelectedRows.Cast<DataGridViewRow>().OrderBy(t => t.Index);
            int nSelectCount = getCheckSelectRowCount();
            DataTable dataSourceDataTable = DataSource as DataTable;
            if (nSelectCount < MaxSelectedCount || !SelectCheckState)
            {
                foreach (DataGridViewRow r in SelectedRowlist.Where(t=>t.Index >= index))
                {
                    if (!r.Cells[m_selectCheckCol.Index].ReadOnly && (r.Cells[m_selectCheckCol.Index].Value == DBNull.Value  ||  Convert.ToBoolean(r.Cells[m_selectCheckCol.Index].Value) != SelectCheckState))
                    {                  
                        dataSourceDataTable.Rows[r.Index][m_selectCheckCol.DataPropertyName] = SelectCheckState.ToString();
                        nSelectCount++;
                        if (nSelectCount >= MaxSelectedCount && SelectCheckState) { break; }
                    }                 
                }
            }
            if (nSelectCount < MaxSelectedCount || !SelectCheckState)
            {
                foreach (DataGridViewRow r in SelectedRowlist.Where(t=>t.Index < index))
                {
                    if (!r.Cells[m_selectCheckCol.Index].ReadOnly && (r.Cells[m_selectCheckCol.Index].Value == DBNull.Value || Convert.ToBoolean(r.Cells[m_selectCheckCol.Index].Value) != SelectCheckState))
                    {
                        dataSourceDataTable.Rows[r.Index][m_selectCheckCol.DataPropertyName] = SelectCheckState.ToString();
                        nSelectCount++;
                    }
                    if (nSelectCount >= MaxSelectedCount && SelectCheckState) { break; }
                }
            }
            if (selectEvent != null) selectEvent(null, null);
        }

        /// <summary>
        /// Ticks unticked, writable rows in table order, starting from the count already ticked,
        /// until the limit is reached (there is no cap when the limit is negative). For example,
        /// with a limit of 5 and 2 rows ticked, the first 3 unticked writable rows are ticked.
        /// </summary>
        public void setSelectAll()
        {
            if (m_selectCheckCol != null && m_selectCheckCol.Visible)
            {
                if (MaxSelectedCount == 0) return;
                int nSelect = getCheckSelectRowCount();
                DataTable dataSourceDataTable = DataSource as DataTable;
                if (dataSourceDataTable != null)
                {
                    for (int i = 0; i < dataSourceDataTable.Rows.Count; i++)
                    {     
                        if (MaxSelectedCount > 0 && nSelect >= MaxSelectedCount)
                        {
                            break;
                        }
                         // The text comparison ignores case, so "True" and "TRUE" count as ticked,
                         // while DBNull gives empty text and gets ticked.
                         if (!Rows[i].Cells[m_selectCheckCol.Index].ReadOnly && dataSourceDataTable.Rows[i][m_selectCheckCol.DataPropertyName].ToString().ToUpper() != "TRUE")
                        {
                            dataSourceDataTable.Rows[i][m_selectCheckCol.DataPropertyName] = true;
                            nSelect++;
                        }
                    }
                }
                // Refreshes a cell in edit mode so it shows the new value. Mono's RefreshEdit throws
                // when no editing control is up (a check box cell); its CancelEdit reloads the cell.
                if (EditingControl == null && Type.GetType("Mono.Runtime") != null) CancelEdit(); else RefreshEdit();
                if (selectEvent != null) selectEvent(null,null);
            }
        }

        /// <summary>
        /// 如果有checkbox 则反选所有之前为True选项的
        /// </summary>
        public void setUnselectAll()
        {
            // Clears every field whose text is "true" in any case; read-only cells are not checked
            // here.
            if (m_selectCheckCol != null && m_selectCheckCol.Visible)
            {
                DataTable dataSourceDataTable = DataSource as DataTable;
                if (dataSourceDataTable != null)
                {
                    for (int i = 0; i < dataSourceDataTable.Rows.Count; i++)
                    {
                        if (dataSourceDataTable.Rows[i][m_selectCheckCol.DataPropertyName].ToString().ToUpper() == "TRUE")
                        {
                            dataSourceDataTable.Rows[i][m_selectCheckCol.DataPropertyName] = false;
                        }
                    }
                }
                if (EditingControl == null && Type.GetType("Mono.Runtime") != null) CancelEdit(); else RefreshEdit();
                if (selectEvent != null) selectEvent(null, null);
            }
        }

        /// <summary>
        /// Returns the index of the first table row whose select field reads "true" in any case, or
        /// -1.
        /// </summary>
        public int FirstSelectRowIndex()
        {
            if (m_selectCheckCol != null && m_selectCheckCol.Visible)
            {
                DataTable dataSourceDataTable = DataSource as DataTable;
                if (dataSourceDataTable != null)
                {
                    for (int i = 0; i < dataSourceDataTable.Rows.Count; i++)
                    {
                        if (dataSourceDataTable.Rows[i][m_selectCheckCol.DataPropertyName].ToString().ToUpper() == "TRUE")
                        {
                            return i;
                        }
                    }
                }
            }
            return -1;
        }
        #endregion

        #region 触摸屏风格、鼠标事件

        /// <summary>
        /// Cursor lists for data cells: IBeam takes precedence over Hand for a column in both, and
        /// a tooltip column takes effect only if it is also in the Hand list.
        /// </summary>
        public List<int> CursorHandColumnIndexList = new List<int>();

        public List<int> CursorHandNeedToolTipColumnIndexList = new List<int>();

        public List<int> CursorIBeamColumnIndexList = new List<int>();

        /// <summary>
        /// Text set on the Hand cells in CursorHandNeedToolTipColumnIndexList each time the pointer
        /// enters them.
        /// </summary>
        private string ToolTipText = "Please click to set";

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (CursorIBeamColumnIndexList.Contains(e.ColumnIndex))
                    Cursor = Cursors.IBeam;
                else if (CursorHandColumnIndexList.Contains(e.ColumnIndex))
                {
                    Cursor = Cursors.Hand;
                    if (CursorHandNeedToolTipColumnIndexList.Contains(e.ColumnIndex))
                        this[e.ColumnIndex, e.RowIndex].ToolTipText = ToolTipText;
                }
                else
                    Cursor = Cursors.Default;
            }
            else
            {
                // Over headers, the select-check column and the first visible column get the
                // default cursor, and other headers get a hand.
                if (m_selectCheckCol != null && e.ColumnIndex == m_selectCheckCol.Index)
                    Cursor = Cursors.Default;
                else
                {
                    DataGridViewColumn col = getFirstDisplayColumn();
                    if (col != null && col.Index == e.ColumnIndex)
                    {
                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        Cursor = Cursors.Hand;
                    }
                }
            }
            base.OnCellMouseEnter(e);
        }

        /// <summary>
        /// Resets only on leaving a data cell; a cursor set over a header stays until another cell
        /// is entered.
        /// </summary>
        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (this.Cursor != Cursors.Default)
                    this.Cursor = Cursors.Default;
            }
            base.OnCellMouseLeave(e);
        }

        //点击空白区域时设置当前单元格
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // A click on empty space or a header, when rows are selected but there is no current
            // cell, makes the first selected row's cell in the first visible column current.
            base.OnMouseClick(e);
            HitTestInfo hitTestInfo = HitTest(e.X, e.Y);
            if (hitTestInfo.Type == DataGridViewHitTestType.None || hitTestInfo.RowIndex < 0)
            {
                DataGridViewColumn col = getFirstDisplayColumn();
                if (SelectedRows.Count > 0 && CurrentCell == null && col != null)
                {
                    this.CurrentCell = SelectedRows[0].Cells[col.Index];
                }
            }
        }

        /// <summary>
        /// While a cell is being edited, Ctrl+C is consumed here and copies the text box's selected
        /// text, the numeric box's display text, or the trimmed cell value for other editors.
        /// DBNull gives a single space, which IsNullOrWhiteSpace rejects, so the clipboard keeps
        /// its old content; returning true keeps the key from the editor.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.IsCurrentCellInEditMode)
            {
                if (keyData == (Keys.Control | Keys.C))
                {
                    string text = "";
                    if (this.EditingControl is TextBox)
                    {
                        text = ((TextBox)this.EditingControl).SelectedText;
                    }
                    else if (this.EditingControl is PPSNumericUpDown)
                    {
                        text = ((PPSNumericUpDown)this.EditingControl).displayText();
                    }
                    else
                    {
                        text = CurrentCell.Value == DBNull.Value ? " " : CurrentCell.Value.ToString().Trim();
                    }
                    if (!string.IsNullOrWhiteSpace(text))
                    Clipboard.SetText(text);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

		#region check select header check box
		/// <summary>
		/// A real CheckBox control placed over the select column's header cell. It is added on the
		/// first paint of that header and removed once the column is hidden or unset.
		/// </summary>
		CheckBox HeaderCheckBox = new CheckBox() { Size = new Size(15, 15), Checked = false, CheckState = CheckState.Unchecked };
		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex == -1)
			{
				if (m_selectCheckCol != null && m_selectCheckCol.Visible)
				{
					if (e.ColumnIndex == m_selectCheckCol.Index)
					{
						// Added and positioned once; later paints find it in Controls and skip
						// this block.
						if (!this.Controls.Contains(HeaderCheckBox))
						{
							this.Controls.Add(HeaderCheckBox);
							HeaderCheckBox.Click -= HeaderCheckBox_Click;
							HeaderCheckBox.Click += HeaderCheckBox_Click;
							UpdateHeadChcekSelect(null, null);
							selectEvent -= UpdateHeadChcekSelect;
							selectEvent += UpdateHeadChcekSelect;

							Rectangle rect = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
							Point p = new Point();
							// Centred in the header cell with a 1-pixel nudge: a 60×30 header at
							// (100, 0) puts the 15×15 box at (123, 8).
							p.X = rect.Location.X + (rect.Width - HeaderCheckBox.Width) / 2 + 1;
							p.Y = rect.Location.Y + (rect.Height - HeaderCheckBox.Height) / 2 + 1;
							HeaderCheckBox.Location = p;
						}
					}
				}
				else
				{
					if (this.Controls.Contains(HeaderCheckBox))
						this.Controls.Remove(HeaderCheckBox);
				}
			}
			// Mono would paint the cell from its value, unchecked unless a bool.
			DataGridViewCheckBoxCell check = MonoValueCheckCell(e.RowIndex, e.ColumnIndex);
			if (check != null && !check.EditingCellValueChanged)
			{
				// Paints everything except the content, draws the glyph centred according to
				// MonoChecked, and sets Handled to stop the default painting. Once the editing
				// bool has been seeded, the cell is left to Mono.
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
				System.Windows.Forms.VisualStyles.CheckBoxState state = MonoChecked(check, check.Value)
					? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
				Size glyph = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);
				CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.CellBounds.X + (e.CellBounds.Width - glyph.Width) / 2, e.CellBounds.Y + (e.CellBounds.Height - glyph.Height) / 2), state);
				e.Handled = true;
			}
			base.OnCellPainting(e);
		}

		/// <summary>
		/// Skipped while the header box's own click runs. With k ticked rows, the box goes
		/// indeterminate when fewer than all rows are ticked, then unchecked when none are, and
		/// checked when every row is ticked or the limit is reached; for example, with 10 rows, a
		/// limit of 3 and 3 ticked, it ends checked.
		/// </summary>
		public void UpdateHeadChcekSelect(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (HeadCheck) return;
			int k = getCheckSelectRowCount();
			if ((k > 0 && k < MaxSelectedCount) || k < Rows.Count)
			{
				HeaderCheckBox.CheckState = CheckState.Indeterminate;
			}
			if (k <= 0)
			{
				HeaderCheckBox.Checked = false;
			}
			else if (Rows.Count == k || MaxSelectedCount == k)
				HeaderCheckBox.CheckState = CheckState.Checked;
		}

		/// <summary>
		/// True during HeaderCheckBox_Click, so the selectEvent raised by setSelectAll or
		/// setUnselectAll doesn't reset the box mid-click.
		/// </summary>
		bool HeadCheck = false;
		private void HeaderCheckBox_Click(object sender, EventArgs e)
		{
			HeadCheck = true;
			// The box has already toggled by the time Click runs, so checked means tick all and
			// unchecked means clear all; UpdateCellValue then repaints the current row's check
			// cell.
			if (HeaderCheckBox.Checked)
				setSelectAll();
			else
			{
				setUnselectAll();
			}
			if (CurrentRow != null)
				UpdateCellValue(m_selectCheckCol.Index, CurrentRow.Index);
			HeadCheck = false;
		}
		#endregion
		#endregion

		#region Cell error text

		/// <summary>
		/// Error texts keyed by primary-key text, then by column index, so a mark can be found
		/// again after its row moves. m_HeaderErrorMap keeps each marked header's colour from
		/// before its first mark, and m_HeaderErrorMap2 keeps its error text.
		/// </summary>
		private Dictionary<string, Dictionary<int, string>> m_ErrorMap = new Dictionary<string, Dictionary<int, string>>();
		private Dictionary<int, Color> m_HeaderErrorMap = new Dictionary<int, Color>();
		private Dictionary<int, string> m_HeaderErrorMap2 = new Dictionary<int, string>();

		/// <summary>
		/// 清除所有被标识过的单元格显示内容
		/// </summary>
		public void ClearErrorText()
		{
			// Finds each marked row by its key value, clears the text and restores the alternating
			// colour for its current index, then forgets all marks; headers get their saved colour
			// back.
			foreach (var item in m_ErrorMap)
			{
				foreach (var row in item.Value)
				{
					var r = (from DataGridViewRow n in Rows
							 where item.Key.Equals(n.Cells[PrimaryKeyColumnIndex].Value.ToString())
							 select n).FirstOrDefault();
					if (r != null)
					{
						r.Cells[row.Key].ErrorText = string.Empty;
						r.Cells[row.Key].Style.BackColor = (r.Index % 2 == 0) ? evenRowBackColor : oddRowBackColor;
					}
				}
			}
			m_ErrorMap.Clear();

			foreach (var item in m_HeaderErrorMap)
			{
				Columns[item.Key].HeaderCell.ErrorText = string.Empty;
				Columns[item.Key].HeaderCell.Style.BackColor = item.Value;
			}
			m_HeaderErrorMap.Clear();
			m_HeaderErrorMap2.Clear();
		}

		/// <summary>
		/// 指示指定单元格错误原因
		/// </summary>
		/// <param name="RowIndex">行索引</param>
		/// <param name="Columindex">列索引</param>
		/// <param name="Error">错误提示文本</param>
		public void CellErrorText(int RowIndex, int Columindex, string Error)
		{
            if (PrimaryKeyColumnIndex < 0) return;
			// Requires a key column. The row's key text is the map key, so a second mark on the
			// same cell replaces its text, while marks on other columns of that row accumulate.
			string key = Rows[RowIndex].Cells[PrimaryKeyColumnIndex].Value.ToString();

			Rows[RowIndex].Cells[Columindex].ErrorText = Error;
			Rows[RowIndex].Cells[Columindex].Style.BackColor = m_ErrorColor;
			if (m_ErrorMap.ContainsKey(key))
			{
				if (m_ErrorMap[key].Keys.Contains(Columindex))
				{
					m_ErrorMap[key][Columindex] = Error;
				}
				else
				{
					m_ErrorMap[key].Add(Columindex, Error);
				}
			}
			else
			{
				Dictionary<int, string> columnErrors = new Dictionary<int, string>();
				columnErrors.Add(Columindex, Error);
				m_ErrorMap.Add(key, columnErrors);
			}
		}

		/// <summary>
		/// "重映射"之前被标识过的单元格提示文本,与ClearErrorText配合使用
		/// </summary>
		public void RegionErrorText()
		{
			// Reapplies each stored mark to whichever row now holds its key, for example after a
			// sort or rebind, and skips keys no longer present; the maps are kept.
			foreach (var item in m_ErrorMap)
			{
				foreach (var row in item.Value)
				{
					var r = (from DataGridViewRow n in Rows
							 where item.Key.Equals(n.Cells[PrimaryKeyColumnIndex].Value.ToString())
							 select n).FirstOrDefault();
					if (r != null)
					{
						r.Cells[row.Key].ErrorText = row.Value;
						r.Cells[row.Key].Style.BackColor = m_ErrorColor;
					}
				}
			}

			foreach (var item in m_HeaderErrorMap)
			{
				Columns[item.Key].HeaderCell.ErrorText =  m_HeaderErrorMap2[item.Key];
				Columns[item.Key].HeaderCell.Style.BackColor = item.Value;
			}
		}

		/// <summary>
		/// Yellow normally, the system grey-text colour under high contrast; read on each use, so a
		/// contrast switch applies to the next mark.
		/// </summary>
		private Color m_ErrorColor
		{
			get
			{
				return SystemInformation.HighContrast ? SystemColors.GrayText : Color.Yellow;
			}
		}

		public void ErrortextForHeaderCell(int ColumnIndex, string Error)
		{
			Columns[ColumnIndex].HeaderCell.ErrorText = Error;
			// On a repeated mark the header already shows the error colour, so the colour saved at
			// the first mark is kept rather than replaced.
			Color col = m_HeaderErrorMap.ContainsKey(ColumnIndex) ? m_HeaderErrorMap[ColumnIndex] : Columns[ColumnIndex].HeaderCell.Style.BackColor;
			Columns[ColumnIndex].HeaderCell.Style.BackColor = m_ErrorColor;
			if (m_HeaderErrorMap.ContainsKey(ColumnIndex) && m_HeaderErrorMap2.ContainsKey(ColumnIndex))
			{
				m_HeaderErrorMap[ColumnIndex] = col;
				m_HeaderErrorMap2[ColumnIndex] = Error;
			}
			else
			{
				m_HeaderErrorMap.Add(ColumnIndex, col);
				m_HeaderErrorMap2.Add(ColumnIndex, Error);
			}
		}
		#endregion

		#region 查询
		/// <summary>
		/// 返回 指定列指定值首次出现所在的行的索引
		/// </summary>
		/// <param name="ColumnIndex">列Index</param>
		/// <param name="Value">值</param>
		/// <returns></returns>
		public int FindRowIndex(int ColumnIndex, string Value)
		{
			// Exact, case-sensitive match on the cell value's text; returns -1 when none matches.
			return (from DataGridViewRow r in Rows
					where r.Cells[ColumnIndex].Value.ToString().Equals(Value)
					select r.Index).DefaultIfEmpty(-1).First();
		}

		/// <summary>
		/// 返回指定DataPropertyName的列的Index
		/// </summary>
		/// <param name="DataPropertyName"></param>
		/// <returns></returns>
		public int FindDataPropertyNameIndex(string DataPropertyName)
		{
			// Returns the first column bound to that field; First throws InvalidOperationException
			// when none matches, whereas FindRowIndex returns -1.
			return Columns.Cast<DataGridViewColumn>().First(r => r.DataPropertyName == DataPropertyName).Index;
		}
		#endregion

		/// <summary>
		/// 切换高对比度
		/// </summary>
		public void SetHighContrast()
		{
			// Under high contrast, system colours are used throughout and the alternating style is
			// replaced with an empty one, so all rows share one background. Otherwise the
			// grey/white alternation and the pale cyan selection are restored.
			if (SystemInformation.HighContrast)
			{
				ForeColor = SystemColors.WindowText;

				GridColor = SystemColors.WindowText;
				BackgroundColor = System.Drawing.SystemColors.Window;
				AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
				ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
				RowsDefaultCellStyle.ForeColor = SystemColors.WindowText;
				RowsDefaultCellStyle.BackColor = SystemColors.Window;
				RowsDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
				RowsDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
				DefaultCellStyle.ForeColor = SystemColors.WindowText;
				DefaultCellStyle.BackColor = SystemColors.Window;
				DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
				DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
				foreach (DataGridViewColumn Item in Columns)
				{
					Item.HeaderCell.Style.BackColor = SystemColors.Control;
				}
			}
			else
			{
				this.ForeColor = Color.Black;
				GridColor = SystemColors.ControlDark;
				BackgroundColor = evenRowBackColor;

				AlternatingRowsDefaultCellStyle.BackColor = oddRowBackColor;

				DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 255);
				DefaultCellStyle.SelectionForeColor = Color.Black;
				RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 255);
				RowsDefaultCellStyle.SelectionForeColor = Color.Black;
			}
		}

		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			// Only combo-box columns are handled here; errors in other columns go to base.
			DataGridViewColumn col = this.Columns[e.ColumnIndex];
			//只有通过DataSource绑定时这么搞才有用，手动添加数据源需要手动处理
			if (!(col is DataGridViewComboBoxColumn))
			{
				base.OnDataError(displayErrorDialogIfNoHandler, e);
				return;
			}

			DataGridViewComboBoxColumn dgvcc = col as DataGridViewComboBoxColumn;
			// A combo column without a DataSource returns without reporting the error.
			if (dgvcc.DataSource == null) return;
			object objDataSource = dgvcc.DataSource;
			Type t = objDataSource.GetType(); //获取该对象的类型元数据信息


			// Only generic collections such as a List of items are handled; other sources,
			// including a DataTable, return without reporting.
			if (t.IsGenericType && Array.IndexOf(t.GetInterfaces(), typeof(System.Collections.IEnumerable)) > -1)
			{
				// "xxx" means no replacement has been chosen. The loop leaves it set when the
				// cell's value is found in the list, and otherwise ends holding the first item's
				// value text: with items 1, 2, 3, a cell holding 9 gets "1", while a cell holding
				// 2 stays "xxx" and nothing is done.
				string suiValue = "xxx";
				string databaseValue = Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
				System.Collections.IEnumerable ie = objDataSource as System.Collections.IEnumerable;
				foreach (object o in ie)
				{
					System.Reflection.PropertyInfo pi = o.GetType().GetProperty(dgvcc.ValueMember);
					if (pi != null)
					{
						object testValue = pi.GetValue(o, null); //获取对象中ValueMember属性的值，也就是从数据库表中取得的值
						if (testValue.ToString() == databaseValue)
						{
							suiValue = "xxx";
							break;
						}

						if (suiValue == "xxx")
						{
							suiValue = testValue.ToString(); //数据源返回的第一个可用值
						}
					}
				}

				if (suiValue != "xxx")
				{
					//给这格单元格赋一个数据源里有的值，防止报错，因为我们要继续详细报错。如果不进行这步，详细报错将被跳过。
					Rows[e.RowIndex].Cells[e.ColumnIndex].Value = suiValue;

					base.OnDataError(false, e); //调用基类详细报错，第一个参数必须为false。
				}
			}
		}

	}
}
