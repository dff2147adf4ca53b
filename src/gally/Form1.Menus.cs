/*
 * Handles the form's menu, link, radio-button and tab events, mostly by passing work to form
 * methods such as trash, call_preview and launch_viewer. The bulk delete walks the file list,
 * selecting each existing file's item before calling trash and updating the status-bar progress
 * bar, while the three preview handlers keep the check icon on exactly one preview menu item.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Management;
using System.Diagnostics;

namespace gally
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void ToolStripMenuItem_delete_all_Click(object sender, EventArgs e)
		{
			int listview_file_count = listView_file.Items.Count;
			// Returns before prompting when the list is empty, which also keeps the percentage
			// below from dividing by zero.
			if(listview_file_count<1) return;

			if (System.Windows.Forms.MessageBox.Show
					("今表示されている画像を、全てごみ箱へ移動しますか？", "楽々画像整理 GALLY",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question)
							== DialogResult.No)
			{
				return;
			}

			this.Cursor=Cursors.WaitCursor;

			int i=0;
			while(i<listview_file_count)
			{
				// Items whose path no longer exists on disk are skipped but still count toward
				// progress.
				if(File.Exists(listView_file.Items[i].Text))
				{
					listView_file.Items[i].Selected=true;
					trash();
				}
				i++;
				// Percentage of items processed; with 4 items it steps 25, 50, 75, 100.
				toolStripProgressBar1.Value=(100*i/listview_file_count);
			}

			this.Cursor=Cursors.Default;
			toolStripProgressBar1.Value=0;

			pictureBox_preview.Image=null;

			return;

		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://software-home.example/software/gally/index.html");
		}

		private void radioButton_preview_stretch_Click(object sender, System.EventArgs e)
		{
			// Puts the check icon on the first preview item and clears the other two; the two
			// sibling handlers do the same for items two and three.
			ToolStripMenuItem_preview1.Image=Properties.Resources.MobSyncIcon13;
			ToolStripMenuItem_preview2.Image=null;
			ToolStripMenuItem_preview3.Image=null;
		}

		private void radioButton_preview_stretch_all_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem_preview1.Image=null;
			ToolStripMenuItem_preview2.Image=Properties.Resources.MobSyncIcon13;
			ToolStripMenuItem_preview3.Image=null;
		}

		private void radioButton_preview_original_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem_preview1.Image=null;
			ToolStripMenuItem_preview2.Image=null;
			ToolStripMenuItem_preview3.Image=Properties.Resources.MobSyncIcon13;
		}

		private void プレビューToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			call_preview();
		}

		private void 画像を開くToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			launch_viewer();
		}

		private void tabControl_main_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			toolStripStatusLabel1.Text="";
			toolStripStatusLabel2.Text="";
			toolStripStatusLabel3.Text="";
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Designer-created components are disposed only on explicit disposal, not from a
				// finalizer.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
