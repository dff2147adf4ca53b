/*
 * Checks start-up and the settings file beside the executable: the folder tree's first levels,
 * restoring values from a file written in code page 932, saving every kind of control at close,
 * and listing a folder reached through documents. App created with true keeps an existing settings
 * file; without it the file is deleted first, and Dispose deletes it in every case.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace gally.Tests
{
	public class StartTests
	{
		[Fact]
		public void Start_shows_the_tree_root_and_restores_the_saved_settings()
		{
			// Key=value lines separated by CRLF, written in code page 932 so the Japanese values
			// must come back intact.
			File.WriteAllText(App.Ini, "textBox_folder2=/フォルダ\r\nradioButton_copy=true\r\nnumericUpDown_default_folder=4\r\n", Encoding.GetEncoding(932));
			using (App app = new App(true))
			{
				Assert.Equal(App.Ini, app.Get<Label>("label_inifile").Text);
				// Before any expansion the tree has a single root with a single child.
				TreeNode root = app.Get<TreeView>("treeView_folder").Nodes.Cast<TreeNode>().Single();
				Assert.Equal("デスクトップ", root.Text);
				Assert.Single(root.Nodes);
				Assert.Equal("/フォルダ", app.Get<TextBox>("textBox_folder2").Text);
				Assert.Equal("/フォルダへ整理", app.Get<ToolStripMenuItem>("ToolStripMenuItem_context_folder2").Text);
				// Restoring copy also leaves the normal move radio button unticked.
				Assert.True(app.Get<RadioButton>("radioButton_copy").Checked);
				Assert.False(app.Get<RadioButton>("radioButton_move_normal").Checked);
				Assert.Equal(4, app.Get<NumericUpDown>("numericUpDown_default_folder").Value);
			}
		}

		[Fact]
		public void Every_kind_of_setting_is_saved_at_exit_and_read_back_at_the_next_start()
		{
			DateTime from = new DateTime(2020, 3, 4, 5, 6, 7);
			using (App first = new App())
			{
				first.Get<TextBox>("textBox_searchpattern").Text = "*.png";
				first.Get<CheckBox>("checkBox_filter_date").Checked = true;
				first.Get<DateTimePicker>("dateTimePicker_from").Value = from;
				first.Get<RadioButton>("radioButton_sort_name_down").Checked = true;
				first.Get<RadioButton>("radioButton_preview_original").Checked = true;
				first.Get<NumericUpDown>("numericUpDown_slideshow_interval").Value = 7;
				first.Get<ComboBox>("comboBox_mouse_left_click").Text = "ごみ箱へ移動";
				first.Form.Bounds = new System.Drawing.Rectangle(30, 40, 900, 650);
				first.Get<SplitContainer>("splitContainer1").SplitterDistance = 250;
				first.Get<SplitContainer>("splitContainer2").SplitterDistance = 300;
				// Closing writes the settings file. second must start before first is disposed,
				// because Dispose deletes that file.
				first.Form.Close();
				using (App second = new App(true))
				{
					Assert.Equal("*.png", second.Get<TextBox>("textBox_searchpattern").Text);
					Assert.True(second.Get<CheckBox>("checkBox_filter_date").Checked);
					// Controls left alone come back unset, such as the size filter.
					Assert.False(second.Get<CheckBox>("checkBox_filter_size").Checked);
					Assert.Equal(from, second.Get<DateTimePicker>("dateTimePicker_from").Value);
					Assert.True(second.Get<RadioButton>("radioButton_sort_name_down").Checked);
					Assert.False(second.Get<RadioButton>("radioButton_sort_folder_up").Checked);
					Assert.True(second.Get<RadioButton>("radioButton_preview_original").Checked);
					// The preview choice also shows in which preview menu item carries an image.
					Assert.NotNull(second.Get<ToolStripMenuItem>("ToolStripMenuItem_preview3").Image);
					Assert.Null(second.Get<ToolStripMenuItem>("ToolStripMenuItem_preview1").Image);
					Assert.Equal(7, second.Get<NumericUpDown>("numericUpDown_slideshow_interval").Value);
					Assert.Equal("ごみ箱へ移動", second.Get<ComboBox>("comboBox_mouse_left_click").Text);
					// The double click reads 何もしない because the saved click action forces it.
					Assert.Equal("何もしない", second.Get<ComboBox>("comboBox_mouse_left_doubleclick").Text);
					Assert.Equal(new System.Drawing.Rectangle(30, 40, 900, 650), second.Form.Bounds);
					Assert.Equal(250, second.Get<SplitContainer>("splitContainer1").SplitterDistance);
					Assert.Equal(300, second.Get<SplitContainer>("splitContainer2").SplitterDistance);
				}
			}
		}

		[Fact]
		public void The_tree_browses_documents_and_this_machine_and_lists_a_folder_below_documents()
		{
			// Documents is a real folder of the user, so the test makes a uniquely named folder
			// there and deletes it in finally, since App only removes its own folder.
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "gally-test-" + Guid.NewGuid().ToString("N"));
			using (App app = new App())
			{
				try
				{
					app.Image("a.png", folder: folder);
					TreeNode desktop = app.Expand("デスクトップ");
					Assert.Equal(new[] { "マイ ドキュメント", "マイ コンピュータ" }, desktop.Nodes.Cast<TreeNode>().Take(2).Select(n => n.Text));
					TreeNode drive = app.Expand("デスクトップ", "マイ コンピュータ").Nodes[0];
					// My computer holds one node per drive, and the first drive is expected to
					// contain tmp.
					Assert.Equal(DriveInfo.GetDrives().Length, drive.Parent.Nodes.Count);
					drive.Expand();
					Assert.Contains(drive.Nodes.Cast<TreeNode>(), n => n.Text == "tmp");
					// Double-clicking the folder under documents lists its one image by full path.
					app.DoubleClick(app.Expand("デスクトップ", "マイ ドキュメント", Path.GetFileName(folder)));
					Assert.Equal(Path.Combine(folder, "a.png"), app.List.Items.Cast<ListViewItem>().Single().Text);
				}
				finally
				{
					Directory.Delete(folder, true);
				}
			}
		}
	}
}
