/*
 * Builds Windows Forms controls for a tabbed table view. generateTable turns a header list and a
 * two-dimensional string grid into a details-mode ListView. generateTabs places each given
 * ListView on its own TabPage inside a Chrome-styled CustomTabControl, pairing tab titles and
 * tables by index.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace systemOptimizer
{
	public partial class Tab : Form
	{
		public string[,] row;			// 表に置くデータ
		public string[] col;			// 表の項目
		public string[] tabName;		// タブに表示するタイトル
		public ListView[] lvs;			// タブに表示する中身

		//--------------------------
		// タブをひとつ作る
		//--------------------------
		public CustomTabControl generateTabs(string[] tabName, ListView[] tables, Point pos, Size siz) {
			CustomTabControl tc = new CustomTabControl();
			
			int i, n = tabName.Length;
			// Titles and tables must have equal length; on a mismatch an error box appears and the
			// control is returned with no pages and none of the styling below.
			if (n != tables.Length) {
				MessageBox.Show("ERROR in generateTabs");
				return tc;
			}

			TabPage[] tp = new TabPage[n];
			for (i = 0; i < n; i++) {
				tp[i] = new TabPage();
				tp[i].ImageKey		= "(none)";
				tp[i].Location		= pos;
				tp[i].Name			= tabName[i];
				tp[i].Padding		= new Padding(3);
				tp[i].Size			= siz;
				tp[i].TabIndex		= 2;
				tp[i].Text			= tabName[i];
				tp[i].UseVisualStyleBackColor = true;

				// The ListView keeps its own Bounds, because no docking is set here, so the page
				// does not resize it.
				tp[i].Controls.Add(tables[i]);
			}

			tc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			// Pages are added in array order, so tab i shows tables[i] under title tabName[i].
			for (i = 0; i < n; i++) tc.Controls.Add(tp[i]);

			// 元々の custom control を真似した
			tc.DisplayStyle				= TabStyle.Chrome;
			tc.DisplayStyleProvider.BorderColor	= SystemColors.ControlDark;
			tc.DisplayStyleProvider.BorderColorHot	= SystemColors.ControlDark;
			tc.DisplayStyleProvider.BorderColorSelected	= Color.FromArgb(127, 157, 185);
			tc.DisplayStyleProvider.CloserColor	= Color.DarkGray;
			tc.DisplayStyleProvider.CloserColorActive	= Color.White;
			tc.DisplayStyleProvider.FocusTrack	= false;
			tc.DisplayStyleProvider.HotTrack	= true;
			tc.DisplayStyleProvider.ImageAlign	= ContentAlignment.MiddleRight;
			tc.DisplayStyleProvider.Opacity		= 1F;
			tc.DisplayStyleProvider.Overlap		= 16;
			tc.DisplayStyleProvider.Padding		= new Point(7, 5);
			tc.DisplayStyleProvider.Radius		= 16;
			tc.DisplayStyleProvider.ShowTabCloser	= true;
			tc.DisplayStyleProvider.TextColor	= SystemColors.ControlText;
			tc.DisplayStyleProvider.TextColorDisabled	= SystemColors.ControlDark;
			tc.DisplayStyleProvider.TextColorSelected	= SystemColors.ControlText;
			
			tc.HotTrack				= true;
			tc.Location				= pos;
			tc.Name					= "customTabControl5";
			tc.RightToLeftLayout	= false;
			tc.SelectedIndex		= 0;
			tc.Size					= siz;
			tc.TabIndex				= 5;
			
			return tc;
		}

		//--------------------------
		// ListViewを作る
		//--------------------------
		public ListView generateTable(string[] col, string[,] row, Point pos, Size siz, bool chkBox) {
			ListView lv = new ListView();
			
			lv.Bounds				= new Rectangle(pos, siz );
			lv.BorderStyle			= System.Windows.Forms.BorderStyle.None;
			lv.View					= System.Windows.Forms.View.Details;
			lv.LabelEdit			= false;
			lv.AllowColumnReorder	= true;
			lv.CheckBoxes			= chkBox;
			lv.FullRowSelect		= true;
			lv.GridLines			= true;
			lv.Sorting				= System.Windows.Forms.SortOrder.None;
			
			// Row r of the grid becomes one item: column 0 is the item text with image index 0,
			// and columns 1 onward become subitems. For example, a 3x2 grid gives three items,
			// each with one subitem.
			ListViewItem[] items = new ListViewItem[row.GetLength(0)];
			for (int i = 0; i < row.GetLength(0); i++) {
				items[i] = new ListViewItem(row[i, 0], 0);
				for (int j = 1; j < row.GetLength(1); j++) {
					items[i].SubItems.Add(row[i, j]);
				}
			}

			// Width -2 sizes each column to fit its header text.
			foreach (string s in col) lv.Columns.Add(s, -2, HorizontalAlignment.Left);
			foreach (ListViewItem f in items) lv.Items.AddRange(new ListViewItem[] { f });

			return lv;
		}
	}
}
