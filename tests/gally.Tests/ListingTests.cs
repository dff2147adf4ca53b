/*
 * Checks how listing a folder fills the thumbnail list: which files count as images, the order of
 * each sort option, the size, date and name filters, the cap on the file count and the thumbnail
 * size. Each test makes images in the App's temporary folder and sets the form's controls by field
 * name. It then lists the folder through the tree and reads back the list, the image list, the
 * status bar and the texts of message boxes, which App answers from its queue and otherwise with
 * No.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace gally.Tests
{
	public class ListingTests
	{
		/// <summary>
		/// Compares listings by bare name: GetFileNameWithoutExtension drops both the folder and
		/// the extension, so the item for z/a.bmp reads as a.
		/// </summary>
		static string[] Listed(App app) => app.List.Items.Cast<ListViewItem>().Select(item => Path.GetFileNameWithoutExtension(item.Text)).ToArray();

		[Fact]
		public void Double_clicking_a_folder_lists_one_thumbnail_per_image_with_the_count()
		{
			using (App app = new App())
			{
				app.Image("a.png");
				app.Image("b.png");
				// Odd shapes such as 300 by 100 and 2000 by 1 still get a thumbnail each, while
				// notes.txt is no image and stays out of the four.
				app.Image("c.png", 300, 100);
				app.Image("d.png", 2000, 1);
				File.WriteAllText(Path.Combine(app.Dir, "notes.txt"), "x");
				app.ListFolder(app.Dir);
				Assert.Equal(4, app.List.Items.Count);
				Assert.Equal(4, app.Get<ImageList>("imageList_thumb").Images.Count);
				Assert.EndsWith("(4個中 4個の画像)", app.Status(1));
				Assert.Empty(app.Messages);
			}
		}

		/// <summary>Four images whose path, name, date and size orders all differ; d lies in a subfolder.</summary>
		static App Four()
		{
			App app = new App();
			// The images differ only in width, so the bmp files grow with it: b 40, c 64, a 80 and
			// d 128 give the size order bcad. The write years give dbac, and the paths b, c, d,
			// z/a give bcda.
			foreach (var (name, width, year) in new[] { ("z/a.bmp", 80, 2003), ("b.bmp", 40, 2002), ("c.bmp", 64, 2004), ("d.bmp", 128, 2001) })
			{
				File.SetLastWriteTime(app.Image(name, width, 64), new DateTime(year, 1, 1));
			}
			// The listing raises a message box, and the tests expect this Yes to get z/a.bmp
			// listed; once the queue is empty, later listings get No and leave it out.
			app.Answers.Enqueue(DialogResult.Yes);
			return app;
		}

		[Theory]
		[InlineData("radioButton_sort_folder_up", "bcda")]
		[InlineData("radioButton_sort_folder_down", "adcb")]
		[InlineData("radioButton_sort_date_up", "dbac")]
		[InlineData("radioButton_sort_date_down", "cabd")]
		[InlineData("radioButton_sort_size_up", "bcad")]
		[InlineData("radioButton_sort_size_down", "dacb")]
		[InlineData("radioButton_sort_name_up", "abcd")]
		[InlineData("radioButton_sort_name_down", "dcba")]
		public void Each_sort_order_lists_subfolders_too_in_its_order(string order, string expected)
		{
			using (App app = Four())
			{
				// Only the radio button is set here; the listing reads it when it runs.
				app.Get<RadioButton>(order).Checked = true;
				app.ListFolder(app.Dir);
				Assert.Equal(expected, string.Concat(Listed(app)));
			}
		}

		[Fact]
		public void The_size_name_and_date_filters_keep_only_matching_images()
		{
			using (App app = Four())
			{
				app.Image("it's.png");
				app.Get<CheckBox>("checkBox_filter_size").Checked = true;
				app.Get<TextBox>("textBox_filesize_from").Text = "11";
				app.Get<TextBox>("textBox_filesize_to").Text = "30";
				app.ListFolder(app.Dir);
				// Only c and a fall between the two size bounds, and they come in path order,
				// c.bmp before z/a.bmp.
				Assert.Equal(new[] { "c", "a" }, Listed(app));
				// With the upper bound empty the filter is switched off. Of the five images,
				// z/a.bmp is then left out because the queued Yes has been used up, which leaves
				// four.
				app.Get<TextBox>("textBox_filesize_to").Text = "";
				app.ListFolder(app.Dir);
				Assert.Equal(4, app.List.Items.Count);
				Assert.False(app.Get<CheckBox>("checkBox_filter_size").Checked);
				app.Get<CheckBox>("checkBox_filter_size").Checked = false;
				app.Get<CheckBox>("checkBox_filter_date").Checked = true;
				app.Get<DateTimePicker>("dateTimePicker_from").Value = new DateTime(2001, 6, 1);
				app.Get<DateTimePicker>("dateTimePicker_to").Value = new DateTime(2003, 6, 1);
				// A fresh Yes brings the subfolder back. b from 2002 and a from 2003 fall in the
				// range, while d from 2001, c from 2004 and the new it's.png do not.
				app.Answers.Enqueue(DialogResult.Yes);
				app.ListFolder(app.Dir);
				Assert.Equal(new[] { "b", "a" }, Listed(app));
				app.Get<CheckBox>("checkBox_filter_date").Checked = false;
				app.Get<CheckBox>("checkBox_filter_name").Checked = true;
				// A name holding an apostrophe must still match its pattern.
				app.Get<TextBox>("textBox_filter_name").Text = "it's*";
				app.ListFolder(app.Dir);
				Assert.Equal(new[] { "it's" }, Listed(app));
			}
		}

		[Fact]
		public void Nothing_found_and_nothing_matching_are_told()
		{
			using (App app = new App())
			{
				// The empty folder gives the first message, and the name filter that misses a.png
				// gives the second.
				app.ListFolder(app.Dir);
				app.Image("a.png");
				app.Get<CheckBox>("checkBox_filter_name").Checked = true;
				app.Get<TextBox>("textBox_filter_name").Text = "x*";
				app.ListFolder(app.Dir);
				Assert.Equal(new[] { "画像ファイルは見つかりませんでした。", "画像ファイルは1個見つかりましたが、抽出条件にマッチする画像はありませんでした。" }, app.Messages);
				Assert.EndsWith("(1個中 0個の画像)", app.Status(1));
			}
		}

		[Fact]
		public void The_file_count_cap_stops_the_listing()
		{
			using (App app = Four())
			{
				// With two allowed, the listing stops after two of the four found. Messages[0] is
				// the box the queued Yes answered, so the cap's notice is the second.
				app.Get<CheckBox>("checkBox_maxfilenum").Checked = true;
				app.Get<TextBox>("textBox_maxfilenum").Text = "2";
				app.ListFolder(app.Dir);
				Assert.Equal(2, app.List.Items.Count);
				Assert.EndsWith("(4個中 2個の画像)", app.Status(1));
				Assert.StartsWith("指定された最大数を超えたので", app.Messages[1]);
			}
		}

		[Theory]
		[InlineData("radioButton_thumb_size160", 160, 120)]
		[InlineData("radioButton_thumb_size_free", 50, 40)]
		[InlineData("radioButton_thumb_noimage", 32, 32)]
		public void Thumbnails_take_the_chosen_size(string size, int width, int height)
		{
			using (App app = new App())
			{
				app.Image("a.png");
				// Only the free size uses the two boxes; 160 and the no-image choice ignore them.
				// Only with no image is the thumbnail something other than the red test picture.
				app.Get<RadioButton>(size).Checked = true;
				app.Get<NumericUpDown>("numericUpDown_thumbsize_width").Value = 50;
				app.Get<NumericUpDown>("numericUpDown_thumbsize_height").Value = 40;
				app.ListFolder(app.Dir);
				Assert.Equal(new System.Drawing.Size(width, height), app.Get<ImageList>("imageList_thumb").ImageSize);
				Assert.Equal(size == "radioButton_thumb_noimage", app.Done(0));
			}
		}
	}
}
