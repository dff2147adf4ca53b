/*
 * Checks how option controls react at once: default destination folders, menu texts that follow
 * the folder boxes, number boxes, the default search patterns, the exclusive click actions, and
 * the status bar being cleared on a tab change. Each test sets a control by field name, then reads
 * other controls or the third status label straight after.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace gally.Tests
{
	public class OptionsTests
	{
		[Fact]
		public void A_destination_folder_becomes_the_default_only_when_it_exists()
		{
			using (App app = new App())
			{
				app.Get<TextBox>("textBox_folder2").Text = app.Dir;
				// Folder 3 points to a path that does not exist, so choosing it must leave the
				// default at 1 and show a hint. Folder 2 exists and is taken.
				app.Get<TextBox>("textBox_folder3").Text = Path.Combine(app.Dir, "missing");
				NumericUpDown number = app.Get<NumericUpDown>("numericUpDown_default_folder");
				app.Get<ToolStripMenuItem>("folder3ToolStripMenuItem").PerformClick();
				Assert.Equal("フォルダ３を設定してください", app.Status(3));
				Assert.Equal(1, number.Value);
				app.Get<ToolStripMenuItem>("folder2ToolStripMenuItem").PerformClick();
				Assert.Equal(2, number.Value);
				Assert.Equal("", app.Status(3));
			}
		}

		[Fact]
		public void Typing_a_destination_folder_renames_its_menu_items()
		{
			using (App app = new App())
			{
				// Setting Text alone renames both the folder menu item and the context item, which
				// adds the suffix へ整理.
				app.Get<TextBox>("textBox_folder6").Text = "/写真";
				Assert.Equal("/写真", app.Get<ToolStripMenuItem>("folder6ToolStripMenuItem").Text);
				Assert.Equal("/写真へ整理", app.Get<ToolStripMenuItem>("ToolStripMenuItem_context_folder6").Text);
			}
		}

		[Theory]
		[InlineData("textBox_filesize_from")]
		[InlineData("textBox_filesize_to")]
		[InlineData("textBox_maxfilenum")]
		public void Number_boxes_clear_a_non_number_with_a_hint(string box)
		{
			using (App app = new App())
			{
				app.Get<TextBox>(box).Text = "12";
				Assert.Equal("12", app.Get<TextBox>(box).Text);
				// A value with any non-digit is emptied, not cut down to its digits.
				app.Get<TextBox>(box).Text = "1x";
				Assert.Equal("", app.Get<TextBox>(box).Text);
				Assert.Equal("半角数字を入力してください", app.Status(3));
			}
		}

		[Fact]
		public void The_default_pattern_button_restores_the_patterns()
		{
			using (App app = new App())
			{
				app.Get<TextBox>("textBox_searchpattern").Text = "*.png";
				App.Raise(app.Get<Button>("button_default_exp"), "OnClick", EventArgs.Empty);
				Assert.Equal("*.jpg;*.gif;*.png;*.bmp;*.jpeg;*.ico;*.tiff;*.wmf", app.Get<TextBox>("textBox_searchpattern").Text);
			}
		}

		[Fact]
		public void Click_and_double_click_actions_stay_exclusive()
		{
			using (App app = new App())
			{
				ComboBox click = app.Get<ComboBox>("comboBox_mouse_left_click");
				ComboBox twice = app.Get<ComboBox>("comboBox_mouse_left_doubleclick");
				// Picking a single-click action resets the double click to do nothing, and then
				// choosing a double-click action moves the single click to the preview action.
				click.Text = "ごみ箱へ移動";
				Assert.Equal("何もしない", twice.Text);
				Assert.Equal("操作ミス防止のため、ダブルクリックは「何もしない」となります。", app.Status(3));
				twice.Text = "画像を開く";
				Assert.Equal("プレビュー", click.Text);
				Assert.Equal("画像を開く", twice.Text);
			}
		}

		[Fact]
		public void Changing_the_tab_clears_the_status_bar()
		{
			using (App app = new App())
			{
				// The bad value first puts a hint in the third status label, so the check shows
				// that the tab change removes it.
				app.Get<TextBox>("textBox_maxfilenum").Text = "x";
				app.Get<TabControl>("tabControl_main").SelectedIndex = 2;
				Assert.Equal("", app.Status(3));
			}
		}
	}
}
