/*
 * Saves and restores the form's settings as key=value lines in a code page 932 (Shift_JIS) text
 * file, keeps the six target folders and their menu items in step, and files the selected image
 * into a folder. Filing copies the file, numbers the name when it clashes, and then sends the
 * source to the recycle bin. Form1_Load fills label_inifile with the ini path and
 * Form1_FormClosing writes to that same path, so the load has to run first. label_argv carries the
 * selected file's path into file_move and trash, and a handled file's thumbnail in imageList_thumb
 * is swapped for pictureBox5's image. A timer runs a slideshow over listView_file, keeping its
 * next index in its Tag, and file_move does nothing while it runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing.Imaging;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;

namespace gally
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Writes the settings to the path held in label_inifile, one key=value line per setting
		/// ending in CRLF. The keys equal the control names, which is how Form1_Load finds each
		/// control again through Controls.Find; only the bounds_ and splitter_distance keys name no
		/// control and are handled by name there.
		/// </summary>
		private void Form1_FormClosing(Object sender, FormClosingEventArgs e)
		{
			// The recycle bin is emptied only when the checkbox is on and the user answers Yes;
			// because && short-circuits, no question is shown while the checkbox is off.
			if (this.checkBox_empty_trashbox.Checked == true && MessageBox.Show("GALLYを終了します。ついでに、ごみ箱を空にしましょうか？", "楽々画像整理 GALLY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)	// ごみ箱を空にする
			{
				Program.SHEmptyRecycleBin(IntPtr.Zero, "", 0U);
			}
			string settings = "";
			// Append is false, so the file is created or truncated here before any text is built,
			// and the whole text goes out in one Write at the end; code page 932 is the same
			// encoding Form1_Load reads with.
			StreamWriter writer = new StreamWriter(this.label_inifile.Text, false, System.Text.Encoding.GetEncoding(932));
			settings += "textBox_searchpattern=" + this.textBox_searchpattern.Text + "\r\n";
			if (this.checkBox_filter_date.Checked == true)
			{
				settings += "checkBox_filter_date=" + "true" + "\r\n";
			}
			else
			{
				settings += "checkBox_filter_date=" + "false" + "\r\n";
			}
			// DateTime and decimal values are turned into text with the current culture, which is
			// also how Form1_Load parses them back with Convert.ToDateTime and Convert.ToDecimal.
			settings = settings + "dateTimePicker_from=" + this.dateTimePicker_from.Value + "\r\n";
			settings = settings + "dateTimePicker_to=" + this.dateTimePicker_to.Value + "\r\n";
			if (this.checkBox_filter_size.Checked == true)
			{
				settings += "checkBox_filter_size=" + "true" + "\r\n";
			}
			else
			{
				settings += "checkBox_filter_size=" + "false" + "\r\n";
			}
			settings = settings + "textBox_filesize_from=" + this.textBox_filesize_from.Text + "\r\n";
			settings = settings + "textBox_filesize_to=" + this.textBox_filesize_to.Text + "\r\n";
			if (this.checkBox_filter_name.Checked == true)
			{
				settings += "checkBox_filter_name=" + "true" + "\r\n";
			}
			else
			{
				settings += "checkBox_filter_name=" + "false" + "\r\n";
			}
			settings = settings + "textBox_filter_name=" + this.textBox_filter_name.Text + "\r\n";
			if (this.checkBox_maxfilenum.Checked == true)
			{
				settings += "checkBox_maxfilenum=" + "true" + "\r\n";
			}
			else
			{
				settings += "checkBox_maxfilenum=" + "false" + "\r\n";
			}
			settings = settings + "textBox_maxfilenum=" + this.textBox_maxfilenum.Text + "\r\n";
			if (this.checkBox_time_max.Checked == true)
			{
				settings += "checkBox_time_max=" + "true" + "\r\n";
			}
			else
			{
				settings += "checkBox_time_max=" + "false" + "\r\n";
			}
			settings = settings + "numericUpDown_time_max=" + this.numericUpDown_time_max.Value + "\r\n";

			// Radio buttons are written only when checked, so a group contributes a line only for
			// its checked button, and Form1_Load sets just the buttons it reads.
			if (this.radioButton_sort_folder_up.Checked == true)
			{
				settings += "radioButton_sort_folder_up=" + "true" + "\r\n";
			}
			if (this.radioButton_sort_folder_down.Checked == true)
			{
				settings += "radioButton_sort_folder_down=" + "true" + "\r\n";
			}
			if (this.radioButton_sort_date_up.Checked == true)
			{
				settings += "radioButton_sort_date_up=" + "true" + "\r\n";
			}
			if (this.radioButton_sort_date_down.Checked == true)
			{
				settings += "radioButton_sort_date_down=" + "true" + "\r\n";
			}
			if (this.radioButton_sort_size_up.Checked == true)
			{
				settings += "radioButton_sort_size_up=" + "true" + "\r\n";
			}
			if (this.radioButton_sort_size_down.Checked == true)
			{
				settings += "radioButton_sort_size_down=" + "true" + "\r\n";
			}
			if (this.radioButton_sort_name_up.Checked == true)
			{
				settings += "radioButton_sort_name_up=" + "true" + "\r\n";
			}
			if (this.radioButton_sort_name_down.Checked == true)
			{
				settings += "radioButton_sort_name_down=" + "true" + "\r\n";
			}
			if (this.radioButton_thumb_size160.Checked == true)
			{
				settings += "radioButton_thumb_size160=" + "true" + "\r\n";
			}
			if (this.radioButton_thumb_size120.Checked == true)
			{
				settings += "radioButton_thumb_size120=" + "true" + "\r\n";
			}
			if (this.radioButton_thumb_size80.Checked == true)
			{
				settings += "radioButton_thumb_size80=" + "true" + "\r\n";
			}
			if (this.radioButton_thumb_size60.Checked == true)
			{
				settings += "radioButton_thumb_size60=" + "true" + "\r\n";
			}
			if (this.radioButton_thumb_size_free.Checked == true)
			{
				settings += "radioButton_thumb_size_free=" + "true" + "\r\n";
			}
			if (this.radioButton_thumb_noimage.Checked == true)
			{
				settings += "radioButton_thumb_noimage=" + "true" + "\r\n";
			}
			// Thumbnail width and height are saved whichever size option is chosen.
			settings = settings + "numericUpDown_thumbsize_width=" + this.numericUpDown_thumbsize_width.Value + "\r\n";
			settings = settings + "numericUpDown_thumbsize_height=" + this.numericUpDown_thumbsize_height.Value + "\r\n";
			if (this.radioButton_preview_stretch_all.Checked == true)
			{
				settings += "radioButton_preview_stretch_all=" + "true" + "\r\n";
			}
			if (this.radioButton_preview_stretch.Checked == true)
			{
				settings += "radioButton_preview_stretch=" + "true" + "\r\n";
			}
			if (this.radioButton_preview_original.Checked == true)
			{
				settings += "radioButton_preview_original=" + "true" + "\r\n";
			}
			// The six folder paths are kept as typed, even if they no longer exist; the folder
			// menu handlers check existence when one is picked.
			settings = settings + "textBox_folder1=" + this.textBox_folder1.Text + "\r\n";
			settings = settings + "textBox_folder2=" + this.textBox_folder2.Text + "\r\n";
			settings = settings + "textBox_folder3=" + this.textBox_folder3.Text + "\r\n";
			settings = settings + "textBox_folder4=" + this.textBox_folder4.Text + "\r\n";
			settings = settings + "textBox_folder5=" + this.textBox_folder5.Text + "\r\n";
			settings = settings + "textBox_folder6=" + this.textBox_folder6.Text + "\r\n";
			settings = settings + "numericUpDown_default_folder=" + this.numericUpDown_default_folder.Value + "\r\n";
			if (this.radioButton_use_original_filename.Checked == true)
			{
				settings += "radioButton_use_original_filename=" + "true" + "\r\n";
			}
			if (this.radioButton_use_specified_filename.Checked == true)
			{
				settings += "radioButton_use_specified_filename=" + "true" + "\r\n";
			}
			settings = settings + "textBox_filename=" + this.textBox_filename.Text + "\r\n";
			if (this.radioButton_add4digit_first.Checked == true)
			{
				settings += "radioButton_add4digit_first=" + "true" + "\r\n";
			}
			if (this.radioButton_add4digit_end.Checked == true)
			{
				settings += "radioButton_add4digit_end=" + "true" + "\r\n";
			}
			if (this.radioButton_confirm_overwrite.Checked == true)
			{
				settings += "radioButton_confirm_overwrite=" + "true" + "\r\n";
			}
			if (this.radioButton_move_normal.Checked == true)
			{
				settings += "radioButton_move_normal=" + "true" + "\r\n";
			}
			if (this.radioButton_move_force.Checked == true)
			{
				settings += "radioButton_move_force=" + "true" + "\r\n";
			}
			if (this.radioButton_copy.Checked == true)
			{
				settings += "radioButton_copy=" + "true" + "\r\n";
			}
			settings = settings + "comboBox_mouse_left_click=" + this.comboBox_mouse_left_click.Text + "\r\n";
			settings = settings + "comboBox_mouse_left_doubleclick=" + this.comboBox_mouse_left_doubleclick.Text + "\r\n";
			if (this.radioButton_tool_default.Checked == true)
			{
				settings += "radioButton_tool_default=" + "true" + "\r\n";
			}
			if (this.radioButton_tool_specified.Checked == true)
			{
				settings += "radioButton_tool_specified=" + "true" + "\r\n";
			}
			settings = settings + "textBox_tool_path=" + this.textBox_tool_path.Text + "\r\n";
			if (this.radioButton_slideshow_order_normal.Checked == true)
			{
				settings += "radioButton_slideshow_order_normal=" + "true" + "\r\n";
			}
			if (this.radioButton_slideshow_order_random.Checked == true)
			{
				settings += "radioButton_slideshow_order_random=" + "true" + "\r\n";
			}
			if (this.radioButton_slideshow_max.Checked == true)
			{
				settings += "radioButton_slideshow_max=" + "true" + "\r\n";
			}
			if (this.radioButton_slideshow_preview.Checked == true)
			{
				settings += "radioButton_slideshow_preview=" + "true" + "\r\n";
			}
			settings = settings + "numericUpDown_slideshow_interval=" + this.numericUpDown_slideshow_interval.Value + "\r\n";
			// Position and size come from Bounds and are put back by Form1_Load through Left, Top,
			// Width and Height.
			settings = settings + "bounds_x=" + Convert.ToString(this.Bounds.X) + "\r\n";
			settings = settings + "bounds_y=" + Convert.ToString(this.Bounds.Y) + "\r\n";
			settings = settings + "bounds_width=" + Convert.ToString(this.Bounds.Width) + "\r\n";
			settings = settings + "bounds_height=" + Convert.ToString(this.Bounds.Height) + "\r\n";
			settings = settings + "splitter_distance1=" + Convert.ToString(this.splitContainer1.SplitterDistance) + "\r\n";
			settings = settings + "splitter_distance2=" + Convert.ToString(this.splitContainer2.SplitterDistance) + "\r\n";
			if (this.checkBox_empty_trashbox.Checked == true)
			{
				settings += "checkBox_empty_trashbox=" + "true" + "\r\n";
			}
			else
			{
				settings += "checkBox_empty_trashbox=" + "false" + "\r\n";
			}
			writer.Write(settings);
			writer.Close();
		}

		/// <summary>
		/// Shows the settings file beside the program and, when it exists, sets back every control
		/// that Form1_FormClosing wrote, read in the same code page and culture.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			// The ini path is the executable's path with the extension swapped, so gally.exe gives
			// gally.ini in the same folder. The label is filled before the existence check,
			// because Form1_FormClosing writes to it even on a first run with no file.
			this.label_inifile.Text = Path.ChangeExtension(Application.ExecutablePath, ".ini");
			if (File.Exists(this.label_inifile.Text) == false)
			{
				return;
			}
			foreach (string line in File.ReadAllLines(this.label_inifile.Text, System.Text.Encoding.GetEncoding(932)))
			{
				// Each line is split at its first '=', so a value may itself contain '='; a line
				// with no '=' is skipped.
				int i = line.IndexOf('=');
				if (i < 0)
				{
					continue;
				}
				string key = line.Substring(0, i);
				string value = line.Substring(i + 1);
				switch (key)
				{
				// These keys name no control, so they are applied here and continue skips the
				// control lookup. Convert.ToInt32 throws on text that is not a whole number, and
				// no handler here catches it.
				case "bounds_x":
					this.Left = Convert.ToInt32(value);
					continue;
				case "bounds_y":
					this.Top = Convert.ToInt32(value);
					continue;
				case "bounds_width":
					this.Width = Convert.ToInt32(value);
					continue;
				case "bounds_height":
					this.Height = Convert.ToInt32(value);
					continue;
				case "splitter_distance1":
					this.splitContainer1.SplitterDistance = Convert.ToInt32(value);
					continue;
				case "splitter_distance2":
					this.splitContainer2.SplitterDistance = Convert.ToInt32(value);
					continue;
				}
				// The second argument makes Find search nested controls too, so controls inside
				// tabs and split panels are reached; a key with no control is skipped, and the
				// first match is used.
				Control[] found = this.Controls.Find(key, true);
				if (found.Length == 0)
				{
					continue;
				}
				Control control = found[0];
				// Check boxes and radio buttons turn on only for the exact text true. Numbers and
				// dates are parsed with the current culture, and any other control type, such as a
				// text or combo box, takes the value as its Text.
				if (control is CheckBox)
				{
					((CheckBox)control).Checked = (value == "true");
				}
				else if (control is RadioButton)
				{
					((RadioButton)control).Checked = (value == "true");
				}
				else if (control is NumericUpDown)
				{
					((NumericUpDown)control).Value = Convert.ToDecimal(value);
				}
				else if (control is DateTimePicker)
				{
					((DateTimePicker)control).Value = Convert.ToDateTime(value);
				}
				else
				{
					control.Text = value;
				}
			}
			// The preview menu's check icon follows the restored preview mode, as on a click.
			if (this.radioButton_preview_stretch_all.Checked == true)
			{
				radioButton_preview_stretch_all_Click(this, EventArgs.Empty);
			}
			else if (this.radioButton_preview_original.Checked == true)
			{
				radioButton_preview_original_Click(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Makes num the default target folder and marks it in the folder menu: all six items first
		/// get their B icon, then the chosen one gets its A icon. Setting
		/// numericUpDown_default_folder raises its ValueChanged handler, which calls back here with
		/// the same number; that inner call sets an unchanged value, so no further event follows.
		/// Example: with the default at 1, choosing folder 3 sets the value to 3, the handler
		/// reruns this method for 3, and both passes leave only item 3 marked.
		/// </summary>
		private void setToolStripMenuItem_image(int num)
		{
			this.numericUpDown_default_folder.Value = num;	// 整理先フォルダ

			//アイコン更新
			this.folder1ToolStripMenuItem.Image = Properties.Resources.Icon1B;
			this.folder2ToolStripMenuItem.Image = Properties.Resources.Icon2B;
			this.folder3ToolStripMenuItem.Image = Properties.Resources.Icon3B;
			this.folder4ToolStripMenuItem.Image = Properties.Resources.Icon4B;
			this.folder5ToolStripMenuItem.Image = Properties.Resources.Icon5B;
			this.folder6ToolStripMenuItem.Image = Properties.Resources.Icon6B;

			// A num outside 1 to 6 matches no case, so every item keeps its B icon.
			switch ( num ){
			case 1:
				this.folder1ToolStripMenuItem.Image = Properties.Resources.Icon1A;
				break;
			case 2:
				this.folder2ToolStripMenuItem.Image = Properties.Resources.Icon2A;
				break;
			case 3:
				this.folder3ToolStripMenuItem.Image = Properties.Resources.Icon3A;
				break;
			case 4:
				this.folder4ToolStripMenuItem.Image = Properties.Resources.Icon4A;
				break;
			case 5:
				this.folder5ToolStripMenuItem.Image = Properties.Resources.Icon5A;
				break;
			case 6:
				this.folder6ToolStripMenuItem.Image = Properties.Resources.Icon6A;
				break;
			}

			// Clearing the status text removes any earlier warning, such as the request to set a
			// folder.
			this.toolStripStatusLabel3.Text = "";
		}

		/// <summary>
		/// A folder becomes the default only when its path exists; otherwise the default stays as
		/// it was and the status bar asks for that folder. The handlers for folders 2 to 6 do the
		/// same for their own number.
		/// </summary>
		private void ToolStripMenuItem_folder1_Click(object sender, EventArgs e)// フォルダ１を選択
		{
			if ( Directory.Exists(textBox_folder1.Text) == true ){
				setToolStripMenuItem_image(1);
			}else{
				this.toolStripStatusLabel3.Text = "フォルダ１を設定してください";
			}
		}

		private void ToolStripMenuItem_folder2_Click(object sender, EventArgs e)// フォルダ２を選択
		{
			if ( Directory.Exists(textBox_folder2.Text) == true ){
				setToolStripMenuItem_image(2);
			}else{
				this.toolStripStatusLabel3.Text = "フォルダ２を設定してください";
			}
		}

		private void ToolStripMenuItem_folder3_Click(object sender, EventArgs e)// フォルダ３を選択
		{
			if ( Directory.Exists(textBox_folder3.Text) == true ){
				setToolStripMenuItem_image(3);
			}else{
				this.toolStripStatusLabel3.Text = "フォルダ３を設定してください";
			}
		}

		private void ToolStripMenuItem_folder4_Click(object sender, EventArgs e)// フォルダ４を選択
		{
			if ( Directory.Exists(textBox_folder4.Text) == true ){
				setToolStripMenuItem_image(4);
			}else{
				this.toolStripStatusLabel3.Text = "フォルダ４を設定してください";
			}
		}

		private void ToolStripMenuItem_folder5_Click(object sender, EventArgs e)// フォルダ５を選択
		{
			if ( Directory.Exists(textBox_folder5.Text) == true ){
				setToolStripMenuItem_image(5);
			}else{
				this.toolStripStatusLabel3.Text = "フォルダ５を設定してください";
			}
		}

		private void ToolStripMenuItem_folder6_Click(object sender, EventArgs e)// フォルダ６を選択
		{
			if ( Directory.Exists(textBox_folder6.Text) == true ){
				setToolStripMenuItem_image(6);
			}else{
				this.toolStripStatusLabel3.Text = "フォルダ６を設定してください";
			}
		}

		/// <summary>
		/// The folder menu item shows the bare path and the context menu item shows the path with
		/// the organize suffix, so both menus follow each edit; the handlers for folders 2 to 6 do
		/// the same.
		/// </summary>
		private void textBox_folder1_TextChanged(object sender, EventArgs e)
		{
			this.folder1ToolStripMenuItem.Text = this.textBox_folder1.Text;
			this.ToolStripMenuItem_context_folder1.Text = this.textBox_folder1.Text + "へ整理";
		}

		private void textBox_folder2_TextChanged(object sender, EventArgs e)
		{
			this.folder2ToolStripMenuItem.Text = this.textBox_folder2.Text;
			this.ToolStripMenuItem_context_folder2.Text = this.textBox_folder2.Text + "へ整理";
		}

		private void textBox_folder3_TextChanged(object sender, EventArgs e)
		{
			this.folder3ToolStripMenuItem.Text = this.textBox_folder3.Text;
			this.ToolStripMenuItem_context_folder3.Text = this.textBox_folder3.Text + "へ整理";
		}

		private void textBox_folder4_TextChanged(object sender, EventArgs e)
		{
			this.folder4ToolStripMenuItem.Text = this.textBox_folder4.Text;
			this.ToolStripMenuItem_context_folder4.Text = this.textBox_folder4.Text + "へ整理";
		}

		private void textBox_folder5_TextChanged(object sender, EventArgs e)
		{
			this.folder5ToolStripMenuItem.Text = this.textBox_folder5.Text;
			this.ToolStripMenuItem_context_folder5.Text = this.textBox_folder5.Text + "へ整理";
		}

		private void textBox_folder6_TextChanged(object sender, EventArgs e)
		{
			this.folder6ToolStripMenuItem.Text = this.textBox_folder6.Text;
			this.ToolStripMenuItem_context_folder6.Text = this.textBox_folder6.Text + "へ整理";
		}

		/// <summary>
		/// Typing or spinning a number re-marks the folder menu; a value with no matching folder
		/// leaves no item marked.
		/// </summary>
		private void numericUpDown_default_folder_ValueChanged(object sender, EventArgs e)
		{
			setToolStripMenuItem_image((int)this.numericUpDown_default_folder.Value);
		}

		/// <summary>
		/// An empty box is allowed and ends here; this also stops the rerun caused by clearing the
		/// box below.
		/// </summary>
		private void textBox_filesize_from_TextChanged(object sender, EventArgs e)
		{
			if ( this.textBox_filesize_from.Text == "" ){
				return;
			}

			// Convert.ToInt32 serves only as a whole-number test, and its result is dropped.
			// Example: typing 12a throws, the text is cleared, this handler runs again for the
			// empty text and returns at once, and the status bar keeps the request for half-width
			// digits; 120 passes and clears the status text, and a sign such as -5 passes too.
			try {
				Convert.ToInt32(this.textBox_filesize_from.Text);

				this.toolStripStatusLabel3.Text = "";
			}
			catch {
				this.textBox_filesize_from.Text = "";
				this.toolStripStatusLabel3.Text = "半角数字を入力してください";
			}
		}

		/// <summary>
		/// Same check as textBox_filesize_from_TextChanged, for the upper size bound.
		/// </summary>
		private void textBox_filesize_to_TextChanged(object sender, EventArgs e)
		{
			if ( this.textBox_filesize_to.Text == "" ){
				return;
			}

			try {
				Convert.ToInt32(this.textBox_filesize_to.Text);

				this.toolStripStatusLabel3.Text = "";
			}
			catch {
				this.textBox_filesize_to.Text = "";
				this.toolStripStatusLabel3.Text = "半角数字を入力してください";
			}
		}

		/// <summary>
		/// Same check again, for the file count limit.
		/// </summary>
		private void textBox_maxfilenum_TextChanged(object sender, EventArgs e)
		{
			if ( this.textBox_maxfilenum.Text == "" ){
				return;
			}

			try {
				Convert.ToInt32(this.textBox_maxfilenum.Text);

				this.toolStripStatusLabel3.Text = "";
			}
			catch {
				this.textBox_maxfilenum.Text = "";
				this.toolStripStatusLabel3.Text = "半角数字を入力してください";
			}
		}

		private void button_default_exp_Click(object sender, EventArgs e)
		{
			// The patterns are separated by semicolons, and this replaces whatever pattern text
			// the user had.
			this.textBox_searchpattern.Text = "*.jpg;*.gif;*.png;*.bmp;*.jpeg;*.ico;*.tiff;*.wmf";
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			// Each of the three preview buttons checks its own radio button and moves the check
			// icon to its own menu item, clearing the other two; this one pairs stretch with
			// ToolStripMenuItem_preview1.
			this.radioButton_preview_stretch.Checked = true;	// 伸縮あり
			this.ToolStripMenuItem_preview1.Image = Properties.Resources.MobSyncIcon13;
			this.ToolStripMenuItem_preview2.Image = null;
			this.ToolStripMenuItem_preview3.Image = null;

			// Preview is called twice after a mode change.
			call_preview();
			call_preview();
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// Stretch with enlargement pairs with ToolStripMenuItem_preview2.
			this.radioButton_preview_stretch_all.Checked = true;	// 伸縮あり（拡大あり）
			this.ToolStripMenuItem_preview1.Image = null;
			this.ToolStripMenuItem_preview2.Image = Properties.Resources.MobSyncIcon13;
			this.ToolStripMenuItem_preview3.Image = null;

			call_preview();
			call_preview();
		}

		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			// Original size pairs with ToolStripMenuItem_preview3.
			this.radioButton_preview_original.Checked = true;	// 原寸表示
			this.ToolStripMenuItem_preview1.Image = null;
			this.ToolStripMenuItem_preview2.Image = null;
			this.ToolStripMenuItem_preview3.Image = Properties.Resources.MobSyncIcon13;

			call_preview();
			call_preview();
		}

		/// <summary>
		/// Files the selected list item into target_folder. It picks the file, works out a target
		/// name, copies the file there and marks its thumbnail. Then, unless copy mode or a
		/// read-only source in normal move mode keeps the source, it clears the source's attributes
		/// and sends it to the recycle bin. Failures in the copy, attribute and delete steps end
		/// with a status bar message instead of an exception.
		/// </summary>
		private void file_move(string target_folder)
		{
			// While the slideshow timer runs nothing is filed, and this holds for each file that
			// ToolStripMenuItem_move_all_Click passes in as well.
			if ( this.timer_slideshow.Enabled == true ){
				return;
			}

			string seiriFilename = "";
			string name;
			int hundTh1, hundTh2, hundTh3, hundTh4;
			string nameCore, nameCore_wk;
			// The five single-character parts start empty, so a name of four characters or fewer
			// never matches the "_" test below and is numbered from 0000.
			string nameCore0 = "", nameCore1 = "", nameCore2 = "", nameCore3 = "", nameCore4 = "";
			int intHundTh;

			if ( Directory.Exists(target_folder) != true ){
				this.toolStripStatusLabel3.Text = "移動先フォルダが存在しません";
				return;
			}
	
			// 選択された項目を取得し、label_argvに格納
			ListView.SelectedIndexCollection indices;
			// When several items are selected, label_argv ends up with the path of the last one
			// the collection yields, and only that file is filed; the field is shared with trash.
			indices = this.listView_file.SelectedIndices;
			foreach (int index in indices) {
				this.label_argv.Text = listView_file.Items[index].Text;	// 選択された項目のフルパス情報をlabel_argvに格納
			}

			// 取得するファイルの格納変数セットと参照
			string filepath_wk;
			string extension;

			filepath_wk = label_argv.Text;
	
			// 移動対象ファイルが存在しない場合は終了（整理済み）
			if ( File.Exists(filepath_wk) == false ){
				toolStripStatusLabel3.Text = "この画像は整理済です";
				return;
			}

			// The extension keeps its leading dot, for example .jpg, and is reused for every
			// numbered candidate below.
			extension = Path.GetExtension(filepath_wk);

			// ファイル名指定、オリジナルファイル名による処理振り分け
			if ( this.radioButton_use_original_filename.Checked == true ){
				nameCore = Path.GetFileNameWithoutExtension(filepath_wk);
				name = Path.GetFileName(filepath_wk);
			}else{
				// A blank name is replaced by 0000_image and written back into the box, so it is
				// also saved on exit; its 0000_ head already fits the prefix numbering, and with
				// .png the first candidate is 0000_image.png.
				if ( this.textBox_filename.Text == "" ){
					this.textBox_filename.Text = "0000_image";
				}
				nameCore = this.textBox_filename.Text;
				name = nameCore + extension;
			}

			// 整理先への移動

			// 1. 整理先フォルダに同じファイル名がない場合
			if ( File.Exists(target_folder + @"\" + name) == false ){
				seiriFilename = target_folder + @"\" + name;

			// 2. オプション 4桁数字は先頭に付ける
			}else if ( radioButton_add4digit_first.Checked == true ){
				// Prefix mode reads the first four characters as digits when the fifth is "_".
				// Example: 0012_cat gives the digits 0, 0, 1, 2 and the core cat; a name such as
				// cat has no such head, so the digits start at 0 and the core is the whole name.
				if ( nameCore.Length > 4 ){
					nameCore0 = nameCore.Substring(0,1);
					nameCore1 = nameCore.Substring(1,1);
					nameCore2 = nameCore.Substring(2,1);
					nameCore3 = nameCore.Substring(3,1);

					nameCore4 = nameCore.Substring(4,1);
				}

				// 4桁+区切り記号（_）がある場合
				if ( nameCore4 == "_" ){
					// Convert.ToInt32 throws on any character that is not a digit, so a head such
					// as abcd_ falls back to the whole name with digits 0000: abcd_x gives the
					// first candidate 0000_abcd_x plus the extension.
					try {
						hundTh1 = Convert.ToInt32(nameCore0);
						hundTh2 = Convert.ToInt32(nameCore1);
						hundTh3 = Convert.ToInt32(nameCore2);
						hundTh4 = Convert.ToInt32(nameCore3);
						nameCore_wk = nameCore.Substring(5);
					}
					catch {
						hundTh1 = 0;
						hundTh2 = 0;
						hundTh3 = 0;
						hundTh4 = 0;
						nameCore_wk = nameCore;
					}
				}else{
					hundTh1 = 0;
					hundTh2 = 0;
					hundTh3 = 0;
					hundTh4 = 0;
					nameCore_wk = nameCore;
				}

				// intHundTh only counts passes from the start number up to 9999, and the name is
				// built from the four digit fields. Each candidate that exists advances them like
				// an odometer, for example 0019 to 0020. Once a candidate is free the digits stop
				// moving, later passes rebuild the same name, and seiriFilename ends on the first
				// free name. Example: with 0012_cat.jpg and 0013_cat.jpg present, starting at 0012
				// ends on 0014_cat.jpg.
				for ( intHundTh = hundTh1*1000 + hundTh2*100+hundTh3*10 + hundTh4 ; intHundTh < 10000 ; intHundTh ++ ){
					seiriFilename = target_folder + @"\" + 
						hundTh1 + "" + 
						hundTh2 + "" + 
						hundTh3 + "" + 
						hundTh4 + "_" + 
						nameCore_wk + extension;

					// If every candidate up to the pass limit exists, seiriFilename is left on an
					// existing file, and File.Copy below refuses it, which ends in the copy-failed
					// message.
					if ( File.Exists(seiriFilename) == true ){
						if ( hundTh4 < 9 ){
							hundTh4 ++;
						}else{
							hundTh4 = 0;
							if ( hundTh3 < 9 ){
								hundTh3 ++;
							}else{
								hundTh3 = 0;
								if ( hundTh2 < 9 ){
									hundTh2 ++;
								}else{
									hundTh2 = 0;
									hundTh1 ++;
								}
							}
						}
					}
				}
	
			// 3. オプション 4桁数字は末尾に付ける
			}else if ( radioButton_add4digit_end.Checked == true ){
				// Suffix mode reads the last four characters as digits when the character before
				// them is "_". Example: with photo_0099.jpg already in the target, the core is
				// photo and the digits are 0, 0, 9, 9; that candidate exists, so the carry turns
				// them into 0100 and the file becomes photo_0100.jpg.
				if ( nameCore.Length > 4 ){
					nameCore0 = nameCore.Substring(nameCore.Length-4,1);
					nameCore1 = nameCore.Substring(nameCore.Length-3,1);
					nameCore2 = nameCore.Substring(nameCore.Length-2,1);
					nameCore3 = nameCore.Substring(nameCore.Length-1,1);
					nameCore4 = nameCore.Substring(nameCore.Length-5,1);
				}

				// 4桁+区切り記号（_）がある場合
				if ( nameCore4 == "_" ){
					try {
						hundTh1 = Convert.ToInt32(nameCore0);
						hundTh2 = Convert.ToInt32(nameCore1);
						hundTh3 = Convert.ToInt32(nameCore2);
						hundTh4 = Convert.ToInt32(nameCore3);
						// On success the core drops its last five characters: the "_" and the four
						// digits.
						nameCore_wk = nameCore.Substring(0,nameCore.Length-5);
					}
					catch {
						hundTh1 = 0;
						hundTh2 = 0;
						hundTh3 = 0;
						hundTh4 = 0;
						nameCore_wk = nameCore;
					}
				}else{
					hundTh1 = 0;
					hundTh2 = 0;
					hundTh3 = 0;
					hundTh4 = 0;
					nameCore_wk = nameCore;
				}

				// Same search as the prefix loop, with the digits placed after the core and its
				// "_".
				for ( intHundTh = hundTh1*1000 + hundTh2*100+hundTh3*10 + hundTh4 ; intHundTh < 10000 ; intHundTh ++ ){
					seiriFilename = target_folder + @"\" + 
						nameCore_wk + "_" + 
						hundTh1 + "" + 
						hundTh2 + "" + 
						hundTh3 + "" + 
						hundTh4 + extension;

					if ( File.Exists(seiriFilename) == true ){
						if ( hundTh4 < 9 ){
							hundTh4 ++;
						}else{
							hundTh4 = 0;
							if ( hundTh3 < 9 ){
								hundTh3 ++;
							}else{
								hundTh3 = 0;
								if ( hundTh2 < 9 ){
									hundTh2 ++;
								}else{
									hundTh2 = 0;
									hundTh1 ++;
								}
							}
						}
					}
				}
			// 4. 自動リネーム機能オフで、上記以外の場合
			}else{
				// With neither numbering option chosen, a name clash stops here, and nothing is
				// copied or deleted.
				toolStripStatusLabel3.Text = "整理先フォルダに同じファイル名が存在します";
				return;
			}

			// ファイルのコピー
			try {
				// The copy comes before any delete, so a failed copy leaves the source untouched;
				// File.Copy without the overwrite flag also refuses an existing target.
				File.Copy(filepath_wk,seiriFilename);

				// The thumbnail of the moved file alone is swapped for the image in pictureBox5 to
				// mark the item as handled while its row stays in place.
				foreach (int index in indices) {
					if ( listView_file.Items[index].Text == filepath_wk ){
						imageList_thumb.Images[index] = this.pictureBox5.Image;
					}
				}
			}
			catch {
				toolStripStatusLabel3.Text = "移動先フォルダへのコピーに失敗しました";
				return;
			}


			//コピー元ファイルの削除
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(filepath_wk);
			System.IO.FileAttributes fileAttributes;
		 
			fileAttributes = System.IO.File.GetAttributes(filepath_wk);
			// In copy mode the source is always kept; in normal move mode a read-only source is
			// kept, so the result is a copy; only the forced mode clears the attribute and sends
			// the source to the recycle bin.
			if ( this.radioButton_copy.Checked == true || (this.radioButton_move_normal.Checked == true && (System.IO.FileAttributes.ReadOnly & fileAttributes) == System.IO.FileAttributes.ReadOnly) ){
				return;
			}

			// 属性クリア
			try {
				// The source's attributes are reset to Normal so the read-only flag cannot block
				// the delete; a failure is only reported, and the delete is still tried.
				fileInfo.Attributes = System.IO.FileAttributes.Normal;
			}
			catch {
				toolStripStatusLabel3.Text = "読み取り専用属性の解除に失敗しました";
			}

			try {
				// The Microsoft.VisualBasic.FileIO options ask for error dialogs only, send the
				// file to the recycle bin rather than erasing it, and turn a cancel into an
				// exception. If the delete fails, the copy made above stays in the target folder,
				// so the file exists in both places.
				LanviTra.VisualBasic.Features.My.ComputerOfClient.FileSystem.DeleteFile(filepath_wk, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin, Microsoft.VisualBasic.FileIO.UICancelOption.ThrowException);
			}
			catch {
				toolStripStatusLabel3.Text = "ごみ箱への移動に失敗しました";
			}
		}

		/// <summary>
		/// Each context menu handler files the selected image into the folder typed in its own text
		/// box, and file_move checks that the folder exists.
		/// </summary>
		private void ToolStripMenuItem_context_folder1_Click(object sender, EventArgs e)
		{
			file_move(this.textBox_folder1.Text);
		}

		private void ToolStripMenuItem_context_folder2_Click(object sender, EventArgs e)
		{
			file_move(this.textBox_folder2.Text);
		}

		private void ToolStripMenuItem_context_folder3_Click(object sender, EventArgs e)
		{
			file_move(this.textBox_folder3.Text);
		}

		private void ToolStripMenuItem_context_folder4_Click(object sender, EventArgs e)
		{
			file_move(this.textBox_folder4.Text);
		}

		private void ToolStripMenuItem_context_folder5_Click(object sender, EventArgs e)
		{
			file_move(this.textBox_folder5.Text);
		}

		private void ToolStripMenuItem_context_folder6_Click(object sender, EventArgs e)
		{
			file_move(this.textBox_folder6.Text);
		}
	
		/// <summary>
		/// Sends the selected file to the recycle bin. The path is picked as in file_move, with the
		/// last selected item winning, and on success the matching thumbnail is swapped for
		/// pictureBox5's image while the row stays in the list. A file that is already gone makes
		/// DeleteFile throw, which ends in the failure message.
		/// </summary>
		private void trash()
		{
			// 選択された項目を取得し、label_argvに格納
			ListView.SelectedIndexCollection indices;
			indices = this.listView_file.SelectedIndices;
			foreach (int index in indices) {
				this.label_argv.Text = listView_file.Items[index].Text;	// 選択された項目のフルパス情報をlabel_argvに格納
			}

			try {
				LanviTra.VisualBasic.Features.My.ComputerOfClient.FileSystem.DeleteFile(this.label_argv.Text, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin, Microsoft.VisualBasic.FileIO.UICancelOption.ThrowException);
				toolStripStatusLabel3.Text = "ごみ箱へ移動しました";

				foreach (int index in indices) {
					if ( listView_file.Items[index].Text == this.label_argv.Text ){
						imageList_thumb.Images[index] = this.pictureBox5.Image;
					}
				}
			}
			catch {
				toolStripStatusLabel3.Text = "ごみ箱への移動に失敗しました";
			}
		}

		private void ToolStripMenuItem_context_trash_Click(object sender, EventArgs e)
		{
			trash();
		}

		private void comboBox_mouse_left_click_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The click and double-click actions are kept from both doing work: a click action
			// other than preview forces double-click to do nothing, and the double-click handler
			// does the reverse. If setting the other box's Text raises that box's handler, its
			// test is already false, so the two do not bounce back and forth.
			if ( comboBox_mouse_left_click.Text != "プレビュー" ){
				comboBox_mouse_left_doubleclick.Text = "何もしない";

				toolStripStatusLabel2.Text = "";
				toolStripStatusLabel3.Text = "操作ミス防止のため、ダブルクリックは「何もしない」となります。";
			}

		}

		private void comboBox_mouse_left_doubleclick_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any double-click action forces a single click back to preview.
			if ( comboBox_mouse_left_doubleclick.Text != "何もしない" ){
				toolStripStatusLabel2.Text = "";

				comboBox_mouse_left_click.Text = "プレビュー";
				toolStripStatusLabel3.Text = "操作ミス防止のため、クリックは「プレビュー」となります。";
			}
		}

		/// <summary>
		/// Shows the next slideshow image on each tick. In normal order Tag holds the index to
		/// show, as text, and is advanced here; in random order a fresh index is drawn. Example
		/// with three items, starting from Tag "0": the ticks show 0, 1 and 2, then Tag "3" is not
		/// below the count, so item 0 is shown again and Tag becomes "1".
		/// </summary>
		private void timer_slideshow_Tick(object sender, EventArgs e)
		{
			int file_num = listView_file.Items.Count;
			int num = 0;

			if ( radioButton_slideshow_order_normal.Checked == true ){
				try {
					num = Convert.ToInt32(timer_slideshow.Tag);
	
					// The index in Tag wraps to the first item once it reaches the item count, and
					// the second item is stored as next. If the list shrinks below the stored index,
					// num is reset here rather than used.
					if ( num >= file_num ){
						num = 0;
						timer_slideshow.Tag = "1";
					}else{
						timer_slideshow.Tag = Convert.ToString(num + 1);
					}
				}
				catch {
					// If Tag does not parse, the show falls back to item 0, and Tag is left as it
					// was.
					num = 0;
				}
			}else{
				var rnd = new System.Random();
				// Random.Next excludes its upper bound, so num runs from 0 to the item count minus
				// one.
				num = rnd.Next(0,file_num);
			}

			// A file moved or deleted since the list was built is skipped: nothing new is shown on
			// this tick, and in normal order the index has already moved on.
			if ( File.Exists(listView_file.Items[num].Text) == true ){
				// Preview mode hides the slideshow picture box and reuses the normal preview
				// panel; a file that preview cannot load clears that panel.
				if ( radioButton_slideshow_preview.Checked == true ){
					pictureBox_slideshow.Visible = false;
					try {
						preview(listView_file.Items[num].Text);
					}
					catch {
						pictureBox_preview.Image = null;
					}
				}else{
					// Otherwise the slideshow picture box is docked to fill its parent and made
					// visible.
					pictureBox_slideshow.Dock = System.Windows.Forms.DockStyle.Fill;
					pictureBox_slideshow.Visible = true;
					// The image is read through a stream and copied, and the stream is closed after
					// display. Image.FromFile would keep the file locked, so the file can still be
					// moved or deleted while it is shown. A file that does not decode is shown blank.
					FileStream fs = new FileStream(listView_file.Items[num].Text, FileMode.Open, FileAccess.Read);
					try {
						using (Image image = Image.FromStream(fs))
						{
							pictureBox_slideshow.Image = new Bitmap(image);
						}
					}
					catch {
						pictureBox_slideshow.Image = null;
					}

					this.toolStripStatusLabel2.Text = " ファイル情報::" + listView_file.Items[num].Text;
					fs.Close();
				}
			}
		}

		/// <summary>
		/// Starts or stops the slideshow, one click each. Starting needs at least one item: it
		/// shows the first tab, disables the split buttons and the tab control so the list stays as
		/// it is during the show, and sets Tag to "0" so the show begins at the first item.
		/// Stopping clears the picture box and enables those controls again.
		/// </summary>
		private void toolStripButton5_Click(object sender, EventArgs e) // スライドショー
		{
			toolStripStatusLabel2.Text = "";

			// The interval is read on every click in whole seconds; for example, 3 becomes 3000
			// ms.
			timer_slideshow.Interval = (int)numericUpDown_slideshow_interval.Value * 1000;

			if ( timer_slideshow.Enabled == false ){

				if ( this.listView_file.Items.Count > 0 ){
					this.tabControl_main.SelectedIndex = 0;
					this.toolStripSplitButton3.Enabled = false;
					this.toolStripSplitButton2.Enabled = false;
					this.toolStripSplitButton4.Enabled = false;
					this.tabControl_main.Enabled = false;

					timer_slideshow.Tag = "0";
					toolStripButton5.Text = "スライドショーの停止";
					timer_slideshow.Enabled = true;
				
				}
			}else{

				toolStripStatusLabel3.Text = "";

				toolStripButton5.Text = "スライドショーの開始";
				timer_slideshow.Enabled = false;
				pictureBox_slideshow.Image = null;
				pictureBox_slideshow.Visible = false;

				this.toolStripSplitButton3.Enabled = true;
				this.toolStripSplitButton2.Enabled = true;
				this.toolStripSplitButton4.Enabled = true;
				this.tabControl_main.Enabled = true;

				try {
					pictureBox_slideshow.Image = null;	// 画像ファイルを解放
				}
				catch {
				}
			}
		}

		/// <summary>
		/// Empties the recycle bin without a MessageBox of its own, unlike Form1_FormClosing.
		/// </summary>
		private void toolStripButton6_Click(object sender, EventArgs e) // ごみ箱を空く
		{
			Program.SHEmptyRecycleBin(IntPtr.Zero, "", 0U );
		}

		/// <summary>
		/// Files every listed image into the default folder after a Yes. Each existing file is
		/// selected alone, so file_move picks it up through the selection. file_move keeps rows in
		/// place, so file_num and the indices stay valid through the loop.
		/// </summary>
		private void ToolStripMenuItem_move_all_Click(object sender, EventArgs e)
		{
			int file_num = this.listView_file.Items.Count;

			if ( file_num < 1 ){
				return;
			}

			if ( MessageBox.Show("今表示されている画像を、全てデフォルトの整理先フォルダへ整理しますか？",
				"楽々画像整理 GALLY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No ){

				return;
			}

			this.Cursor = Cursors.WaitCursor;

			for ( int i = 0 ; i < file_num ; i ++ ){
				if ( File.Exists(listView_file.Items[i].Text) == true ){
					listView_file.SelectedItems.Clear();
					listView_file.Items[i].Selected = true;

					// numericUpDown_default_folder picks the folder text box; any value other than
					// 1 to 5 goes to folder 6.
					if ( (int)this.numericUpDown_default_folder.Value == 1 ){
						file_move(this.textBox_folder1.Text);
					}else if ( (int)this.numericUpDown_default_folder.Value == 2 ){
						file_move(this.textBox_folder2.Text);
					}else if ( (int)this.numericUpDown_default_folder.Value == 3 ){
						file_move(this.textBox_folder3.Text);
					}else if ( (int)this.numericUpDown_default_folder.Value == 4 ){
						file_move(this.textBox_folder4.Text);
					}else if ( (int)this.numericUpDown_default_folder.Value == 5 ){
						file_move(this.textBox_folder5.Text);
					}else {
						file_move(this.textBox_folder6.Text);
					}
				}
				// Progress is a percentage that advances for skipped files too: with 4 items it
				// reads 25, 50, 75 and 100.
				this.toolStripProgressBar1.Value = (100 * (i+1)) / file_num;
			}
			this.Cursor = Cursors.Default;

			// At the end the progress bar is reset and the preview image is cleared.
			this.toolStripProgressBar1.Value = 0;
			this.pictureBox_preview.Image = null;
		}
	}
		

}
