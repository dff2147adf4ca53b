/*
 * Checks organizing listed images: moving or copying into a destination folder, numbering a taken
 * name, the trash actions, the click actions, the whole-list commands and emptying the trash. Most
 * tests start from Listed, which lists a src folder and points folder 1 at an empty dest beside
 * it. They select items in the ListView, run a context or main menu item with PerformClick, then
 * check the files on disk and whether each thumbnail still shows the red test image.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace gally.Tests
{
	public class OrganizeTests
	{
		/// <summary>Lists a folder holding the named images, with folder 1 set to an empty destination.</summary>
		static App Listed(out string dest, params string[] names)
		{
			App app = new App();
			string src = Path.Combine(app.Dir, "src");
			foreach (string name in names)
			{
				// Images go into src rather than the App folder itself, so dest, also under that
				// folder, is not part of the listing.
				app.Image(name, folder: src);
			}
			dest = Path.Combine(app.Dir, "dest");
			Directory.CreateDirectory(dest);
			// Folder 1 is set before the listing, so the context item for folder 1 targets dest.
			app.Get<TextBox>("textBox_folder1").Text = dest;
			app.ListFolder(src);
			return app;
		}

		static void Menu(App app, string item) => app.Get<ToolStripMenuItem>(item).PerformClick();

		[Theory]
		[InlineData("radioButton_add4digit_end", "cat.png", "cat_0000.png")]
		[InlineData("radioButton_add4digit_first", "cat.png", "0000_cat.png")]
		[InlineData("radioButton_add4digit_end", "cat_0012.png", "cat_0013.png")]
		[InlineData("radioButton_add4digit_first", "0007_cat.png", "0008_cat.png")]
		[InlineData("radioButton_add4digit_first", "abcd_x.png", "0000_abcd_x.png")]
		public void Organizing_into_a_folder_where_the_name_is_taken_gives_the_next_number_and_removes_the_source(string option, string name, string expected)
		{
			using (App app = Listed(out string dest, name))
			{
				// A file of the same name already in dest forces numbering. cat.png gets 0000 at
				// the chosen end, cat_0012 becomes cat_0013 and 0007_cat becomes 0008_cat. abcd is
				// not read as a number, so abcd_x gets 0000_ in front.
				app.Image(name, folder: dest);
				app.Get<RadioButton>(option).Checked = true;
				app.List.Items[0].Selected = true;
				Menu(app, "ToolStripMenuItem_context_folder1");
				Assert.True(File.Exists(Path.Combine(dest, expected)));
				// Items keep the source path as their text, so the file there must be gone after
				// the move, and Done shows that the thumbnail was replaced.
				Assert.False(File.Exists(app.List.Items[0].Text));
				Assert.True(app.Done(0));
			}
		}

		[Fact]
		public void With_two_images_selected_organizing_moves_the_last_and_swaps_only_its_thumbnail_also_when_both_are_clicked()
		{
			using (App app = Listed(out string dest, "a.png", "b.png"))
			{
				// Both items are selected, yet only b, the last one, is expected in dest, and the
				// extra click that follows must not move a either.
				app.List.Items[0].Selected = true;
				app.List.Items[1].Selected = true;
				Menu(app, "ToolStripMenuItem_context_folder1");
				App.Raise(app.List, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				Assert.Equal(new[] { Path.Combine(dest, "b.png") }, Directory.GetFiles(dest));
				Assert.False(app.Done(0));
				Assert.True(app.Done(1));
			}
		}

		[Fact]
		public void A_taken_name_is_refused_when_numbering_is_off()
		{
			using (App app = Listed(out string dest, "cat.png"))
			{
				app.Image("cat.png", folder: dest);
				// This option turns numbering off, so the move is refused with a hint and both
				// files stay where they are.
				app.Get<RadioButton>("radioButton_confirm_overwrite").Checked = true;
				app.List.Items[0].Selected = true;
				Menu(app, "ToolStripMenuItem_context_folder1");
				Assert.Equal("整理先フォルダに同じファイル名が存在します", app.Status(3));
				Assert.Single(Directory.GetFiles(dest));
				Assert.True(File.Exists(app.List.Items[0].Text));
			}
		}

		[Theory]
		[InlineData("radioButton_copy", false, true)]
		[InlineData("radioButton_move_normal", true, true)]
		[InlineData("radioButton_move_force", true, false)]
		public void Copy_mode_and_a_read_only_source_in_normal_move_keep_the_source(string mode, bool readOnly, bool kept)
		{
			using (App app = Listed(out string dest, "cat.png"))
			{
				string source = app.List.Items[0].Text;
				if (readOnly)
				{
					// App clears all file attributes before deleting its folder, so the read-only
					// source can still be removed afterwards.
					File.SetAttributes(source, FileAttributes.ReadOnly);
				}
				// Copy keeps the source, and a normal move is expected to keep a read-only source
				// too; only the forced move removes it.
				app.Get<RadioButton>(mode).Checked = true;
				app.List.Items[0].Selected = true;
				Menu(app, "ToolStripMenuItem_context_folder1");
				Assert.True(File.Exists(Path.Combine(dest, "cat.png")));
				Assert.Equal(kept, File.Exists(source));
			}
		}

		[Fact]
		public void Moving_to_the_recycle_bin_removes_the_file_and_swaps_its_thumbnail()
		{
			using (App app = Listed(out string dest, "a.png", "b.png"))
			{
				// As with organizing, only the last selected item, b, is trashed, and only its
				// thumbnail changes.
				app.List.Items[0].Selected = true;
				app.List.Items[1].Selected = true;
				Menu(app, "ToolStripMenuItem_context_trash");
				Assert.Equal("ごみ箱へ移動しました", app.Status(3));
				Assert.False(File.Exists(app.List.Items[1].Text));
				Assert.True(File.Exists(app.List.Items[0].Text));
				Assert.True(app.Done(1));
				Assert.False(app.Done(0));
			}
		}

		[Fact]
		public void The_click_action_organizes_into_the_default_folder_and_the_double_click_action_trashes()
		{
			using (App app = Listed(out string dest, "a.png", "b.png"))
			{
				app.Get<TextBox>("textBox_folder2").Text = dest;
				// Folder 1 now points to a missing path, so the click must follow the default
				// number, 2, to dest.
				app.Get<TextBox>("textBox_folder1").Text = Path.Combine(app.Dir, "missing");
				app.Get<NumericUpDown>("numericUpDown_default_folder").Value = 2;
				app.Get<ComboBox>("comboBox_mouse_left_click").Text = "デフォルトの整理先フォルダへ整理";
				app.Click(app.List.Items[0].Text);
				Assert.True(File.Exists(Path.Combine(dest, "a.png")));
				app.Get<ComboBox>("comboBox_mouse_left_click").Text = "何もしない";
				app.Get<ComboBox>("comboBox_mouse_left_doubleclick").Text = "ごみ箱へ移動";
				// b must be neither in place nor in dest, which shows the double click trashed it
				// rather than organizing it.
				app.Click(app.List.Items[1].Text, twice: true);
				Assert.False(File.Exists(app.List.Items[1].Text));
				Assert.False(File.Exists(Path.Combine(dest, "b.png")));
			}
		}

		[Fact]
		public void Organizing_all_asks_first_and_on_yes_moves_every_listed_image()
		{
			using (App app = Listed(out string dest, "a.png", "b.png", "c.png"))
			{
				// The first run gets the default No and must move nothing. With Yes queued, the
				// second run moves all three, resets the progress bar to 0, and leaves two boxes
				// recorded in all.
				Menu(app, "ToolStripMenuItem_move_all");
				Assert.Empty(Directory.GetFiles(dest));
				app.Answers.Enqueue(DialogResult.Yes);
				Menu(app, "ToolStripMenuItem_move_all");
				Assert.Equal(new[] { "a.png", "b.png", "c.png" }, Directory.GetFiles(dest).Select(Path.GetFileName).OrderBy(n => n));
				Assert.All(app.List.Items.Cast<ListViewItem>(), item => Assert.False(File.Exists(item.Text)));
				Assert.Equal(0, app.Get<ToolStripProgressBar>("toolStripProgressBar1").Value);
				Assert.Equal(2, app.Messages.Count);
			}
		}

		[Fact]
		public void Trashing_all_asks_first_and_on_yes_removes_every_listed_image()
		{
			using (App app = Listed(out string dest, "a.png", "b.png", "c.png"))
			{
				// Refused with the default No, so every listed file must still exist.
				Menu(app, "ToolStripMenuItem_delete_all");
				Assert.All(app.List.Items.Cast<ListViewItem>(), item => Assert.True(File.Exists(item.Text)));
				app.Answers.Enqueue(DialogResult.Yes);
				Menu(app, "ToolStripMenuItem_delete_all");
				Assert.All(app.List.Items.Cast<ListViewItem>(), item => Assert.False(File.Exists(item.Text)));
				// Done(2) shows the last thumbnail was swapped as well.
				Assert.True(app.Done(2));
			}
		}

		/// <summary>Fills a trash folder under XDG_DATA_HOME, as the desktop keeps it.</summary>
		static string Trash(App app)
		{
			// XDG_DATA_HOME is process-wide, but tests run one at a time by the assembly setting
			// and each trash test points it at its own folder. The trash holds a folder under
			// files and a matching record under info.
			string trash = Path.Combine(app.Dir, "data", "Trash");
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(app.Dir, "data"));
			app.Image("old.png", folder: Path.Combine(trash, "files", "dir"));
			Directory.CreateDirectory(Path.Combine(trash, "info"));
			File.WriteAllText(Path.Combine(trash, "info", "dir.trashinfo"), "[Trash Info]");
			return trash;
		}

		[Fact]
		public void The_empty_bin_button_empties_the_trash()
		{
			using (App app = new App())
			{
				string trash = Trash(app);
				// Both the files folder and the info folder must end up empty.
				app.Get<ToolStripButton>("toolStripButton6").PerformClick();
				Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(trash, "files")));
				Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(trash, "info")));
			}
		}

		[Theory]
		[InlineData(DialogResult.Yes, 0)]
		[InlineData(DialogResult.No, 1)]
		public void Closing_with_the_option_ticked_empties_the_trash_when_the_user_says_yes(DialogResult answer, int left)
		{
			using (App app = new App())
			{
				string trash = Trash(app);
				app.Get<CheckBox>("checkBox_empty_trashbox").Checked = true;
				// Closing asks once: Yes empties the trash, and No leaves the one folder under
				// files.
				app.Answers.Enqueue(answer);
				app.Form.Close();
				Assert.Single(app.Messages);
				Assert.Equal(left, Directory.GetFileSystemEntries(Path.Combine(trash, "files")).Length);
			}
		}
	}
}
