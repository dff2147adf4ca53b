/*
 * Browses folders in a tree and shows their images as thumbnails in a list, with a preview pane
 * and click actions that open, move or discard the chosen file. Tree nodes are filled lazily: each
 * carries a "dummy" child so it can be expanded, and the expand handler replaces that child with
 * the real subfolders. The desktop, documents and drive nodes show display texts, so both the
 * expand handler and GetThumbs rebuild a real path from a node's FullPath using the same
 * replacements. GetThumbs collects files into a DataTable, sorts and filters them through a
 * DataView, and adds one list item and one image per row, so item N uses image N. The click
 * handlers then read the selected item's text, which is its full path.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;

namespace gally
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		public Form1()
		{
			InitializeComponent();
			// The root is expandable from the start; its children are made by make_desktop.
			treeView_folder.Nodes.Add("デスクトップ").Nodes.Add("dummy");
		}

		/// <summary>
		/// Fills the desktop root with the documents folder, "my computer" and the folders on the
		/// desktop, each with a placeholder child.
		/// </summary>
		private void make_desktop()
		{
			// Node 0 is the desktop root; clearing it first means every expand rebuilds its
			// children, so folders created or removed since the last expand are shown.
			System.Windows.Forms.TreeNode node = treeView_folder.Nodes[0];
			string mycomputername = "マイ コンピュータ";
			node.Nodes.Clear();
			node.Nodes.Add("マイ ドキュメント").Nodes.Add("dummy");
			// This node is given a key as well as a text so make_mycomputer can find it with
			// Nodes.Find, which searches by key.
			node.Nodes.Add(mycomputername, mycomputername).Nodes.Add("dummy");
			System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory));
			// If the desktop folder does not exist, the root keeps only the two fixed nodes.
			if (info.Exists)
			{
				foreach (System.IO.DirectoryInfo di in info.GetDirectories())
				{
					node.Nodes.Add(di.Name).Nodes.Add("dummy");
				}
			}
		}

		/// <summary>
		/// Fills "my computer" with one node per drive; the text after '|' is the drive as the path
		/// logic expects it: "C:\" becomes "C:" (':' is expanded back to ":\"), and the Unix root
		/// "/" becomes "\", which MONO_IOMAP reads as "/".
		/// </summary>
		private void make_mycomputer()
		{
			// Searches all levels; index 0 is present because this method runs only when the "my
			// computer" node is expanded, and that node exists only after make_desktop has run.
			System.Windows.Forms.TreeNode node = treeView_folder.Nodes.Find("マイ コンピュータ", true)[0];
			node.Nodes.Clear();
			foreach (System.IO.DriveInfo d in System.IO.DriveInfo.GetDrives())
			{
				string drive = d.Name.Replace("/", "\\").Replace(":\\", ":");
				// The part before '|' only shows the drive's own name and is never used as a path;
				// the path logic reads only the part after '|'.
				node.Nodes.Add("ドライブ(" + d.Name + ")|" + drive).Nodes.Add("dummy");
			}
		}

		/// <summary>
		/// Runs before any node expands and replaces its children with its current subfolders, each
		/// with a placeholder so it can expand in turn. The desktop root and "my computer" are
		/// rebuilt by their own methods; every other node's path comes from its FullPath.
		/// </summary>
		private void treeView_folder_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			string desktopname = "デスクトップ";
			string mycomputername = "マイ コンピュータ";
			string mydocuname = "マイ ドキュメント";
			string path = "";

			string personal = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			string desktop = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
			System.Windows.Forms.TreeNode node = e.Node;

			if (node.Text == desktopname)
			{
				make_desktop();
				return;
			}
			if (node.Text == mycomputername)
			{
				make_mycomputer();
				return;
			}
			string nodestr = node.FullPath;
			string[] nodestrs = nodestr.Split('|');

			// FullPath joins node texts with "\" by default, so folder Photos on drive C: reads
			// "デスクトップ\マイ コンピュータ\ドライブ(C:\)|C:\Photos"; the part after '|' is "C:\Photos", the ':'
			// expansion makes it "C:\\Photos", and the collapse below gives "C:\Photos". A drive
			// node alone gives "C:\".
			if (nodestrs.Length > 1)
			{
				path = nodestrs[1];
				path = path.Replace(":",":\\");
			}
			else
			{
				// Without '|' the node lies under the desktop, e.g. "デスクトップ\マイ ドキュメント\Pics" or
				// "デスクトップ\Foo", which the next two replacements turn into real paths.
				path = nodestrs[0];
			}
			// The documents replacement has to come first; once "デスクトップ" alone has been replaced,
			// the combined text would no longer match.
			path = path.Replace(desktopname + "\\" + mydocuname, personal);
			path = path.Replace(desktopname, desktop);
			// Collapses doubled separators, such as "C:\\Photos" from the ':' expansion or
			// "\\home" under the Unix root node "\".
			path = path.Replace("\\\\", "\\");
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(path);
				// If the path is rejected before this line, the placeholder stays; once cleared, a
				// failing folder read is swallowed and the node is left without children, while
				// the cursor is still reset below.
				node.Nodes.Clear();
				// A path that does not exist leaves the node with no children at all.
				if (info.Exists)
				{
					foreach (System.IO.DirectoryInfo di in info.GetDirectories())
					{
						System.Windows.Forms.TreeNode n = node.Nodes.Add(di.Name);
						n.Nodes.Add("dummy");
					}
				}
			}
			catch
			{
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Appends the files in folder that match searchPattern to files and, when target is "all",
		/// recurses into each subfolder in turn. The time cap is counted from the start of each
		/// call, so every nested call starts its own count; once it is exceeded, the remaining
		/// sibling folders of this call are skipped. Exceptions propagate to GetThumbs, which then
		/// stops the whole listing.
		/// </summary>
		private void GetAllFiles(string target, string folder, string searchPattern, ref System.Collections.ArrayList files)
		{
			System.DateTime dt0 = System.DateTime.Now;
			int h0 = dt0.Hour;
			int m0 = dt0.Minute;
			int s0 = dt0.Second;
			// Seconds since midnight, e.g. 10:02:05 gives 36000 + 120 + 5 = 36125.
			int time0 = (h0*60*60) + (m0*60) + s0;

			System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(folder);
			System.IO.FileInfo[] fArr = info.GetFiles(searchPattern);
			files.AddRange(fArr);

			if (target == "all")
			{
				System.IO.DirectoryInfo[] infoArr = info.GetDirectories();

				foreach (System.IO.DirectoryInfo di in infoArr)
				{
					if (checkBox_time_max.Checked == true)
					{
						System.DateTime dt = System.DateTime.Now;
						int h = dt.Hour;
						int m = dt.Minute;
						int s = dt.Second;
						int time = (h*60*60) + (m*60) + s;
						// The numeric box is read as seconds, e.g. a cap of 30 stops once 31
						// seconds have passed.
						if ((time-time0)>System.Convert.ToInt32(numericUpDown_time_max.Value))
						{
							break;
						}
					}
					GetAllFiles(target, di.FullName, searchPattern, ref files);
				}
			}
		}

		/// <summary>
		/// Builds the thumbnail list for the selected folder. It rebuilds the folder path, asks
		/// whether to include subfolders, gathers matching files into dataTable_files, then sorts
		/// and filters them through a DataView. It then creates one list item and one thumbnail per
		/// row until the rows, the file cap or the time cap run out. For "my computer" or a missing
		/// folder it returns before anything is cleared; a cancel in the subfolder question returns
		/// after the list has been cleared.
		/// </summary>
		private void GetThumbs()
		{
			System.DateTime dt0 = System.DateTime.Now;
			int h0 = dt0.Hour;
			int m0 = dt0.Minute;
			int s0 = dt0.Second;
			int time0 = (h0*60*60) + (m0*60) + s0;

			string desktopname = "デスクトップ";
			string mycomputername = "マイ コンピュータ";
			string mydocuname = "マイ ドキュメント";
			string path = "";

			string personal = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			string desktop = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
			System.Windows.Forms.TreeNode node = treeView_folder.SelectedNode;

			if (node.Text == mycomputername)
			{
				toolStripStatusLabel1.Text = node.Text;
				toolStripStatusLabel2.Text = "フォルダをダブルクリックしてください";
				toolStripStatusLabel3.Text = "";
				return;
			}
			// If the node is collapsed, expanding it runs BeforeExpand, which refreshes its
			// children.
			node.Expand();

			// Same path rebuild as in treeView_folder_BeforeExpand; the two copies have to stay in
			// step.
			string nodestr = node.FullPath;
			string[] nodestrs = nodestr.Split('|');

			if (nodestrs.Length > 1)
			{
				path = nodestrs[1];
				path = path.Replace(":",":\\");
			}
			else
			{
				path = nodestrs[0];
			}
			path = path.Replace(desktopname + "\\" + mydocuname, personal);
			path = path.Replace(desktopname, desktop);
			path = path.Replace("\\\\", "\\");
			toolStripStatusLabel_info.Text = path;
			// Nothing on screen has been cleared yet, so a node whose folder is gone leaves the
			// previous thumbnails in place.
			if (Directory.Exists(path) == false)
			{
				return;
			}

			// Thumbnail設定
			int thumb_width = 0;
			int thumb_height = 0;
			// The preset sizes are all 4:3, from 160x120 down to 60x45; the no-image option uses
			// 32x32 cells, and otherwise the two numeric boxes give any size.
			if (radioButton_thumb_size160.Checked == true)
			{
				thumb_width = 160;
				thumb_height = 120;
			}
			else if (radioButton_thumb_size120.Checked == true)
			{
				thumb_width = 120;
				thumb_height = 90;
			}
			else if (radioButton_thumb_size80.Checked == true)
			{
				thumb_width = 80;
				thumb_height = 60;
			}
			else if (radioButton_thumb_size60.Checked == true)
			{
				thumb_width = 60;
				thumb_height = 45;
			}
			else if (radioButton_thumb_noimage.Checked == true)
			{
				thumb_width = 32;
				thumb_height = 32;
			}
			else
			{
				thumb_width = System.Convert.ToInt32(numericUpDown_thumbsize_width.Value);
				thumb_height = System.Convert.ToInt32(numericUpDown_thumbsize_height.Value);
			}
			// pictureBox5's image is the placeholder used for files that fail to decode or have
			// vanished; its box is sized to the cell here.
			pictureBox5.Width = thumb_width;
			pictureBox5.Height = thumb_height;

			// 変数準備
			ArrayList arrFiles = new ArrayList();  
			listView_file.Items.Clear();
			pictureBox_preview.Image = null;
			dataTable_files.Clear();
			// The image list is emptied together with the list view, so image indexes restart at 0
			// along with item indexes.
			imageList_thumb.Images.Clear();
			imageList_thumb.ImageSize = new System.Drawing.Size(thumb_width, thumb_height);
			// Thumbnails are padded with white below, and white pixels are shown as transparent in
			// the list.
			imageList_thumb.TransparentColor = System.Drawing.Color.White;
	
			// The list's color depth follows the primary screen, e.g. 24 bits per pixel gives
			// Depth24Bit and 15 gives Depth8Bit.
			int bpp = Screen.PrimaryScreen.BitsPerPixel;
			if (bpp == 32) // RGBA
			{
				imageList_thumb.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			}
			else if (bpp >= 24) // RGB
			{
				imageList_thumb.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			}
			else if (bpp >= 16) // Hi-color
			{
				imageList_thumb.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			}
			else if (bpp >= 8) // 256 colors
			{
				imageList_thumb.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			}
			else // less than 256
			{
				imageList_thumb.ColorDepth = System.Windows.Forms.ColorDepth.Depth4Bit;
			}

			// 指定フォルダのファイルを取得
			string searchPatternAll = textBox_searchpattern.Text;
			// Patterns are separated by ';', e.g. "*.jpg;*.png" gives two searches; a file
			// matching two patterns is collected once per pattern.
			string[ ] searchPatternArr = searchPatternAll.Split(';');

			System.IO.DirectoryInfo infoThis = new System.IO.DirectoryInfo(path);
			System.IO.DirectoryInfo[] infoArrThis = infoThis.GetDirectories();

			string target = "this";

			// The subfolder question is asked only when the folder has subfolders; otherwise only
			// this folder is searched.
			if (infoArrThis.Length > 0)
			{
				System.Windows.Forms.DialogResult result = 
					System.Windows.Forms.MessageBox.Show("画像リストを取得します。\r\n'"+ path +"'の全サブフォルダも対象としますか？", "楽々画像整理 GALLY",
					System.Windows.Forms.MessageBoxButtons.YesNoCancel,System.Windows.Forms.MessageBoxIcon.Question);

				if (result == System.Windows.Forms.DialogResult.Yes)
				{
					target = "all";
				}
				else if (result == System.Windows.Forms.DialogResult.No)
				{
					target = "this";
				}
				else
				{
					// Cancel, or closing the question box, ends here after the list has already
					// been cleared.
					toolStripStatusLabel1.Text = path;
					toolStripStatusLabel2.Text = "";
					toolStripStatusLabel3.Text = "画像リストの取得はキャンセルされました";
					return;
				}
			}

			foreach (string s in searchPatternArr)
			{
				try
				{
					// Target "all" makes GetAllFiles recurse; an exception from any pattern shows
					// a message and abandons the listing before any row is added.
					GetAllFiles(target, path, s, ref arrFiles);
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("申し訳ありません。" + ex.Message + "\r\n" + "原因がわからない場合は、もう１階層下のフォルダを選んで下さい。", "楽々画像整理 GALLY",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return;
				}
			}
			foreach (System.IO.FileInfo f in arrFiles)
			{
				System.Data.DataRow row = dataTable_files.NewRow();
				row["file_fullpath"] = f.FullName;
				// Size is stored in whole kilobytes rounded down, e.g. 1500 bytes becomes 1;
				// sorting and the size filter both use this value.
				row["file_size"] = f.Length / 1024;
				row["file_modified"] = f.LastWriteTime;
				row["file_name"] = f.Name;
				dataTable_files.Rows.Add(row);
			}

			listView_file.LargeImageList = imageList_thumb;
			
			System.Data.DataView dataView_files = new System.Data.DataView(dataTable_files);

			// This sort is used when no sort option is checked: largest files first.
			string SortString = "file_size DESC";
			if (radioButton_sort_folder_up.Checked == true)
			{
				SortString = "file_fullpath ASC";
			}
			else if (radioButton_sort_folder_down.Checked == true)
			{
				SortString = "file_fullpath DESC";
			}
			else if (radioButton_sort_date_up.Checked == true)
			{
				// Ties are broken by full path, so files with equal values still come out in a
				// fixed order.
				SortString = "file_modified ASC, file_fullpath ASC";
			}
			else if (radioButton_sort_date_down.Checked == true)
			{
				SortString = "file_modified DESC, file_fullpath ASC";
			}
			else if (radioButton_sort_size_up.Checked == true)
			{
				SortString = "file_size ASC, file_fullpath ASC, file_modified ASC";
			}
			else if (radioButton_sort_size_down.Checked == true)
			{
				SortString = "file_size DESC, file_fullpath ASC, file_modified ASC";
			}
			else if (radioButton_sort_name_up.Checked == true)
			{
				SortString = "file_name ASC, file_fullpath ASC";
			}
			else if (radioButton_sort_name_down.Checked == true)
			{
				SortString = "file_name DESC, file_fullpath ASC";
			}
			dataView_files.Sort = SortString;

			// Each enabled condition is joined with AND, e.g. sizes 10 to 500 plus name "*.jpg"
			// give "file_size >=10 AND file_size <=500 AND file_name LIKE '*.jpg'".
			string strfilter = "";
			if (checkBox_filter_size.Checked == true)
			{
				if (strfilter != "")
				{
					strfilter = strfilter + " AND ";
				}
				// Size bounds are parsed as integers before being placed in the filter expression,
				// so only numbers reach it; an empty or unreadable bound switches the size filter
				// off, as an unreadable file-count cap does below.
				try
				{
					strfilter = strfilter + "file_size >=" + System.Convert.ToInt32(textBox_filesize_from.Text).ToString("0") + " AND file_size <=" + System.Convert.ToInt32(textBox_filesize_to.Text).ToString("0");
				}
				catch
				{
					checkBox_filter_size.Checked = false;
				}
			}
			if (checkBox_filter_name.Checked == true)
			{
				if (strfilter != "")
				{
					strfilter = strfilter + " AND ";
				}
				// Single quotes in the name pattern are doubled so the pattern stays one string
				// literal in the filter expression.
				strfilter = strfilter + "file_name LIKE '" + textBox_filter_name.Text.Replace("'", "''") + "'";
			}
			if (checkBox_filter_date.Checked == true)
			{
				if (strfilter != "")
				{
					strfilter = strfilter + " AND ";
				}
				// Both picker values are written as text in the current culture's date format.
				strfilter = strfilter + "file_modified >= '" + System.Convert.ToString(dateTimePicker_from.Value) + "' AND file_modified <= '" + System.Convert.ToString(dateTimePicker_to.Value) + "'";
			}
			dataView_files.RowFilter = strfilter;

			int n = 0;
			// n_max is the count after filtering; it is divided by only inside the loop, which
			// runs only when it is at least 1.
			int n_max = dataView_files.Count;
			// The default cap is 10000 files; if the cap text is not a number, the cap checkbox is
			// switched off and the box reset to "0".
			int maxnum = 10000;
			try
			{
				maxnum = System.Convert.ToInt32(textBox_maxfilenum.Text);
			}
			catch
			{
				checkBox_maxfilenum.Checked = false;
				textBox_maxfilenum.Text = "0";
			}

			// Each row adds one list item whose image index is n, then one image, so the item and
			// image at the same position belong together.
			foreach (System.Data.DataRowView each_row in dataView_files)
			{
				FileStream fs = null;
				try
				{
				string file_fullpath = (string)each_row["file_fullpath"];
				long file_size = (long)each_row["file_size"];
				System.DateTime file_modified = (System.DateTime)each_row["file_modified"];
				string file_name = (string)each_row["file_name"];
				// The item text is the full path, which the click handlers later read back as the
				// file to act on.
				listView_file.Items.Add(file_fullpath, n);

				int src_w;
				int src_h;
				// In no-image mode no file is opened; every item gets the same icon.
				if (radioButton_thumb_noimage.Checked == true)
				{
					imageList_thumb.Images.Add(pictureBox_noimage.Image);
				}
				else
				{
					// The stream stays open while its decoded image is in use and is closed after
					// the thumbnail has been made.
					fs = new System.IO.FileStream(file_fullpath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
					try
					{
						pictureBox_tmp.Image = System.Drawing.Image.FromStream(fs);
					}
					catch
					{
						// A file that cannot be read as an image gets the placeholder instead.
						pictureBox_tmp.Image = pictureBox5.Image;
					}
					// サムネイル縦横比を保ちつつ縮小
					src_h = pictureBox_tmp.Image.Height;
					src_w = pictureBox_tmp.Image.Width;
					// rate2 is the image's width-to-height ratio times 100; within 95% to 105% of
					// the cell's ratio the image is stretched to fill the cell. For 160x120 cells
					// that band is 126 to 140, so a 1024x768 image (133) fills the cell directly.
					int rate2 = (src_w*100)/src_h;
					if (rate2 >= 95*thumb_width/thumb_height && rate2 <= 105*thumb_width/thumb_height)
					{
						imageList_thumb.Images.Add(pictureBox_tmp.Image.GetThumbnailImage(thumb_width, thumb_height, null, System.IntPtr.Zero));
					}
					else if (rate2 < 100*thumb_width/thumb_height)
					{
						int thumbnail_w = (thumb_height * src_w) / src_h;
						pictureBox_tmp2.Image = new System.Drawing.Bitmap(thumb_width,thumb_height);
						Graphics g = Graphics.FromImage(pictureBox_tmp2.Image);
						g.FillRectangle(Brushes.White, g.VisibleClipBounds);
						int thumbnail_x = (thumb_width-thumbnail_w)/2;
						Rectangle rect1 = new System.Drawing.Rectangle(thumbnail_x, 0, thumbnail_w, thumb_height);
						System.Drawing.Image thumbnail = pictureBox_tmp.Image.GetThumbnailImage(thumbnail_w, thumb_height, null, System.IntPtr.Zero);
						g.DrawImage(thumbnail, rect1);
						thumbnail.Dispose();
						g.Dispose();
						pictureBox_tmp2.Invalidate();
						imageList_thumb.Images.Add(pictureBox_tmp2.Image);
					}
					else
					{
						// Wider than the cell: scaled to the full cell width and centred
						// vertically, e.g. 800x400 into 160x120 gives height 400*160/800 = 80 and
						// y = (120-80)/2 = 20.
						int thumbnail_h = (src_h * thumb_width) / src_w;
						pictureBox_tmp2.Image = new System.Drawing.Bitmap(thumb_width,thumb_height);
						Graphics g = Graphics.FromImage(pictureBox_tmp2.Image);
						g.FillRectangle(Brushes.White, g.VisibleClipBounds);
						int thumbnail_y = (thumb_height-thumbnail_h)/2;
						Rectangle rect1 = new System.Drawing.Rectangle(0, thumbnail_y, thumb_width, thumbnail_h);
						System.Drawing.Image thumbnail = pictureBox_tmp.Image.GetThumbnailImage(thumb_width, thumbnail_h, null, System.IntPtr.Zero);
						g.DrawImage(thumbnail, rect1);
						thumbnail.Dispose();
						g.Dispose();
						pictureBox_tmp2.Invalidate();
						imageList_thumb.Images.Add(pictureBox_tmp2.Image);

					}
					// The decoded image is released with its stream; the placeholder is kept.
					if (pictureBox_tmp.Image != pictureBox5.Image)
					{
						pictureBox_tmp.Image.Dispose();
					}
					fs.Close();
				}
				// Both temporary pictures are cleared so the next file starts from empty.
				pictureBox_tmp.Image = null;
				pictureBox_tmp2.Image = null;
				n++;
				// Progress as a percentage of the filtered rows, e.g. 50 of 1000 gives 5.
				int n_tmp = 100 * n / n_max;
				if (checkBox_maxfilenum.Checked == true)
				{
					// The cap is checked after the n-th file has been added, so a cap of 200 stops
					// after 200 thumbnails.
					if (n >= maxnum)
					{
						System.Windows.Forms.MessageBox.Show("指定された最大数を超えたので、画像の取得を中断しました。\r\n" + "とりあえず表示された画像を整理してから、再度フォルダをダブルクリックして下さい。", "楽々画像整理 GALLY",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						break;
					}
					// With a cap on, the bar shows whichever measure is further along, e.g. with a
					// cap of 200, after 50 files the 5% from the rows gives way to 25% from the
					// cap.
					if (n_tmp*maxnum < 100*n)
					{
						n_tmp = 100 * n / maxnum;
					}
				}
				if (checkBox_time_max.Checked == true)
				{
					System.DateTime dt = System.DateTime.Now;
					int h = dt.Hour;
					int m = dt.Minute;
					int s = dt.Second;
					int time1 = (h*60*60) + (m*60) + s;
					// Elapsed seconds since the start of GetThumbs, measured the same way as in
					// GetAllFiles.
					if ((time1-time0)>System.Convert.ToInt32(numericUpDown_time_max.Value))
					{
						System.Windows.Forms.MessageBox.Show("指定された時間を超えたので、画像の取得を中断しました。\r\n" + "とりあえず表示された画像を整理してから、再度フォルダをダブルクリックして下さい。", "楽々画像整理 GALLY",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						break;
					}
					// Same rule against the time cap, e.g. 15 of 60 seconds raises the bar to at
					// least 25%.
					if (n_tmp*System.Convert.ToInt32(numericUpDown_time_max.Value) < 100*(time1-time0) )
					{
						n_tmp = 100 * (time1-time0) / System.Convert.ToInt32(numericUpDown_time_max.Value);
					}
				}
				toolStripProgressBar1.Value = n_tmp;
				}
				catch
				{
					// A file whose thumbnail failed is closed and still gets an image, so the item
					// and image indexes stay aligned.
					if (fs != null)
					{
						fs.Close();
					}
					// If the item was added but its image was not, the placeholder is added and n
					// is advanced, which keeps the two collections the same length.
					if (listView_file.Items.Count > imageList_thumb.Images.Count)
					{
						imageList_thumb.Images.Add(pictureBox5.Image);
						n++;
					}
				}
			}
			// The bar is reset after the loop, whether it ended normally or by a cap.
			toolStripProgressBar1.Value = 0;

			// Shows the number of files found before filtering next to the number listed.
			toolStripStatusLabel1.Text = path + "(" + System.Convert.ToString(arrFiles.Count) + "個中 " + n + "個の画像)";
			toolStripStatusLabel2.Text = "";
			// No files found at all is told apart from files found but none listed after
			// filtering.
			if (arrFiles.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("画像ファイルは見つかりませんでした。", "楽々画像整理 GALLY");
			}
			else if (n == 0 && arrFiles.Count > 0)
			{
				System.Windows.Forms.MessageBox.Show("画像ファイルは" + System.Convert.ToString(arrFiles.Count) + "個見つかりましたが、抽出条件にマッチする画像はありませんでした。", "楽々画像整理 GALLY");
			}

			toolStripStatusLabel3.Text = "ヒント：画像プレビュー->縮小画像をクリック　画像を開く->縮小画像をダブルクリック";
			// Warns when a single click is set to move or discard files, because clicking a
			// thumbnail then acts at once.
			if (comboBox_mouse_left_click.Text == "デフォルトの整理先フォルダへ整理")
			{
				System.Windows.Forms.MessageBox.Show("縮小画像をクリックするだけでデフォルトの整理フォルダへ整理するよう設定されているのでご注意ください。", "楽々画像整理 GALLY",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			else if (comboBox_mouse_left_click.Text == "ごみ箱へ移動")
			{
				System.Windows.Forms.MessageBox.Show("縮小画像をクリックするだけでごみ箱へ移動するよう設定されているのでご注意ください。", "楽々画像整理 GALLY",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			return;
		}

		/// <summary>
		/// Selecting a node only expands it, which refreshes its subfolders through BeforeExpand;
		/// listing images needs a double-click.
		/// </summary>
		void treeView_folder_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			System.Windows.Forms.TreeNode node = e.Node;
			if ( !  node.IsExpanded )
			{
				node.Expand();
			}
			toolStripStatusLabel1.Text = "";
			toolStripStatusLabel2.Text = "";
			toolStripStatusLabel3.Text = "ヒント：縮小画像表示->フォルダをダブルクリック　サブフォルダ展開・折りたたみ->フォルダ左の[+][-]をクリック";
		}

		void treeView_folder_DoubleClick(object sender, System.EventArgs e)
		{
			// Ignored while the slideshow timer runs, as are the list's click handlers.
			if (timer_slideshow.Enabled)
			{
				return;
			}
			toolStripStatusLabel1.Text = "";
			toolStripStatusLabel2.Text = "";
			toolStripStatusLabel3.Text = "画像リストを取得中...";
			pictureBox_preview.Image = null;
			pictureBox_preview.Refresh();
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// GetThumbs runs on the UI thread with the wait cursor shown until it returns; the
			// preview is cleared and refreshed first so the old picture is gone during the wait.
			GetThumbs();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Runs the double-click action chosen in comboBox_mouse_left_doubleclick on the selected
		/// file: open it, move it to the default folder numbered 1 to 6, or send it to the trash.
		/// Any other folder number does nothing, and errors from these actions are caught and shown
		/// in the status bar.
		/// </summary>
		void listView_file_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (timer_slideshow.Enabled)
			{
				return;
			}

			// 左クリックの場合
			if(e.Button != System.Windows.Forms.MouseButtons.Left)
			{
				return;
			}

			try
			{
				if (comboBox_mouse_left_doubleclick.Text == "画像を開く")
				{
					launch_viewer();
				}
				else if (comboBox_mouse_left_doubleclick.Text == "デフォルトの整理先フォルダへ整理")
				{
					if (numericUpDown_default_folder.Value == 1)
					{
						file_move(textBox_folder1.Text);
					}
					else if (numericUpDown_default_folder.Value == 2)
					{
						file_move(textBox_folder2.Text);
					}
					else if (numericUpDown_default_folder.Value == 3)
					{
						file_move(textBox_folder3.Text);
					}
					else if (numericUpDown_default_folder.Value == 4)
					{
						file_move(textBox_folder4.Text);
					}
					else if (numericUpDown_default_folder.Value == 5)
					{
						file_move(textBox_folder5.Text);
					}
					else if (numericUpDown_default_folder.Value == 6)
					{
						file_move(textBox_folder6.Text);
					}
					else
					{
						return;
					}
				}
				else if (comboBox_mouse_left_doubleclick.Text == "ごみ箱へ移動")
				{
					trash();
				}
			}
			catch
			{
				toolStripStatusLabel3.Text = "ダブルクリック時にエラーが発生しました";
			}
		}

		private void launch_viewer()
		{
			// listView_file から選択ファイルのパスを取得
			ListView.SelectedIndexCollection c = this.listView_file.SelectedIndices;
			// The last selected index wins; with nothing selected, label_argv keeps the path from
			// the previous action.
			foreach (int i in c)
			{
				string s = this.listView_file.Items[i].Text;
				label_argv.Text = s;
			}

			if (radioButton_tool_default.Checked == true)
			{
				// The path is quoted so names with spaces reach the shell as one name.
				System.Diagnostics.Process.Start("\"" + label_argv.Text + "\"");
			}
			else
			{
				// The tool's own file name is passed as it is; the image path is quoted so names
				// with spaces reach the chosen viewer as one argument.
				System.Diagnostics.Process.Start(textBox_tool_path.Text, "\"" + label_argv.Text + "\"");
			}
		}

		/// <summary>
		/// Runs the single left-click action from comboBox_mouse_left_click; unlike the
		/// double-click handler, any default folder number other than 1 to 5 moves the file to
		/// folder 6.
		/// </summary>
		void listView_file_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (timer_slideshow.Enabled)
			{
				return;
			}

			// 左クリックの場合
			if(e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				if (comboBox_mouse_left_click.Text == "プレビュー")
				{
					call_preview();
				}
				else if (comboBox_mouse_left_click.Text == "ごみ箱へ移動")
				{
					trash();
				}
				else if (comboBox_mouse_left_click.Text == "デフォルトの整理先フォルダへ整理")
				{
					if (numericUpDown_default_folder.Value == 1)
					{
						file_move(textBox_folder1.Text);
					}
					else if (numericUpDown_default_folder.Value == 2)
					{
						file_move(textBox_folder2.Text);
					}
					else if (numericUpDown_default_folder.Value == 3)
					{
						file_move(textBox_folder3.Text);
					}
					else if (numericUpDown_default_folder.Value == 4)
					{
						file_move(textBox_folder4.Text);
					}
					else if (numericUpDown_default_folder.Value == 5)
					{
						file_move(textBox_folder5.Text);
					}
					else
					{
						file_move(textBox_folder6.Text);
					}
				}
			}
		}
		/// <summary>
		/// Previews the selected file; if the file has already been moved or deleted, its thumbnail
		/// is replaced with the placeholder and the status bar says so.
		/// </summary>
		private void call_preview()
		{
			// listView_file から選択ファイルのパスを取得
			ListView.SelectedIndexCollection c = this.listView_file.SelectedIndices;

			foreach (int i in c)
			{
				string s = this.listView_file.Items[i].Text;
				label_argv.Text = s;
			}

			if ( ! File.Exists(label_argv.Text))
			{
				pictureBox_preview.Image = null;
				foreach (int i in c)
				{
					if (this.listView_file.Items[i].Text == label_argv.Text)
					{
						// Index i is valid for the image list because item i and image i were
						// added together in GetThumbs.
						this.imageList_thumb.Images[i] = pictureBox5.Image;
					}
				}
				toolStripStatusLabel2.Text = "";
				toolStripStatusLabel3.Text = "この画像は整理済です。";
				return;
			}

			try
			{
				// Decoding errors leave the preview empty instead of reaching the click handler.
				preview(label_argv.Text);
			}
			catch
			{
				pictureBox_preview.Image = null;
			}
		}

		/// <summary>
		/// Shows filepath in the preview box and its name, date, size in kilobytes and pixel size
		/// in the status bar, then sizes the box by the chosen preview mode.
		/// </summary>
		private void preview(string filepath)
		{
			if (File.Exists(filepath) == false)
			{
				toolStripStatusLabel2.Text = "";
				toolStripStatusLabel3.Text = "この画像は整理済です。";
				return;
			}

			System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
			// The length is converted to Int32 and then divided, so 1500 bytes reads as 1 kbyte.
			int file_size = System.Convert.ToInt32(fi.Length) / 1024;
			DateTime file_date = fi.LastWriteTime;
			
			// A copy is shown, so the picture no longer reads from the stream once it is closed;
			// the decoded original is disposed at once, and the stream is closed even when the
			// file does not decode.
			using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			using (System.Drawing.Image image = System.Drawing.Image.FromStream(fs))
			{
				pictureBox_preview.Image = new System.Drawing.Bitmap(image);
			}
			toolStripStatusLabel2.Text = " ファイル情報::" + System.IO.Path.GetFileName(filepath) + "::" + file_date.ToString("d") + "::" + file_size.ToString("#,##0") + "kbytes::" + pictureBox_preview.Image.Width + "x" + pictureBox_preview.Image.Height + "px";

			toolStripStatusLabel3.Text = "";

			// プレビューの仕方
			splitContainer2.Panel2.AutoScroll = false;
			// Scrolling stays off except in original-size mode, which turns it back on.
			if (radioButton_preview_stretch_all.Checked == true)
			{
				// Compares the panel's shape with the image's by cross-multiplying; if the image
				// is relatively wider, width is the limit. E.g. a 600x400 panel and a 1200x600
				// image: 600*600 < 400*1200, so width 588 and height 588*600/1200 = 294.
				if((splitContainer2.Width - splitContainer2.SplitterDistance)*pictureBox_preview.Image.Height < splitContainer2.Height*pictureBox_preview.Image.Width)
				{
					pictureBox_preview.Width = splitContainer2.Width - splitContainer2.SplitterDistance - 12;
					pictureBox_preview.Height = pictureBox_preview.Width * pictureBox_preview.Image.Height / pictureBox_preview.Image.Width;
				}
				else
				{
					pictureBox_preview.Height = splitContainer2.Height - 24;
					pictureBox_preview.Width = pictureBox_preview.Height * pictureBox_preview.Image.Width / pictureBox_preview.Image.Height;
				}
				pictureBox_preview.Dock = DockStyle.None;
				pictureBox_preview.SizeMode = PictureBoxSizeMode.StretchImage;
			}
			else if (radioButton_preview_original.Checked == true)
			{
				splitContainer2.Panel2.AutoScroll = true;
				pictureBox_preview.SizeMode = PictureBoxSizeMode.AutoSize;
				pictureBox_preview.Dock = DockStyle.None;
			}
			else // stretch only big
			{
				// Only an image at least as large as the panel in one dimension is shrunk, by the
				// same rule as above; a smaller one is shown at its own size.
				if (pictureBox_preview.Image.Width >= (splitContainer2.Width - splitContainer2.SplitterDistance) || pictureBox_preview.Image.Height >= (splitContainer2.Height))
				{
					if((splitContainer2.Width - splitContainer2.SplitterDistance)*pictureBox_preview.Image.Height < splitContainer2.Height*pictureBox_preview.Image.Width)
					{
						pictureBox_preview.Width = splitContainer2.Width - splitContainer2.SplitterDistance - 12;
						pictureBox_preview.Height = pictureBox_preview.Width * pictureBox_preview.Image.Height / pictureBox_preview.Image.Width;
					}
					else
					{
						pictureBox_preview.Height = splitContainer2.Height - 24;
						pictureBox_preview.Width = pictureBox_preview.Height * pictureBox_preview.Image.Width / pictureBox_preview.Image.Height;
					}
					pictureBox_preview.Dock = DockStyle.None;
					pictureBox_preview.SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else
				{
					pictureBox_preview.SizeMode = PictureBoxSizeMode.Normal;
					pictureBox_preview.Dock = DockStyle.None;
					pictureBox_preview.Width = pictureBox_preview.Image.Width;
					pictureBox_preview.Height = pictureBox_preview.Image.Height;
				}
			}
		}

		/// <summary>
		/// Each of these six buttons writes the chosen folder into the matching default-folder box,
		/// 1 to 6, which the click handlers pass to file_move.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog_select_folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.textBox_folder1.Text = folderBrowserDialog_select_folder.SelectedPath;
			}
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog_select_folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.textBox_folder2.Text = folderBrowserDialog_select_folder.SelectedPath;
			}
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog_select_folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.textBox_folder3.Text = folderBrowserDialog_select_folder.SelectedPath;
			}
		}

		private void button6_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog_select_folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.textBox_folder4.Text = folderBrowserDialog_select_folder.SelectedPath;
			}
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog_select_folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.textBox_folder5.Text = folderBrowserDialog_select_folder.SelectedPath;
			}
		}

		private void button8_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog_select_folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.textBox_folder6.Text = folderBrowserDialog_select_folder.SelectedPath;
			}
		}

		private void textBox_filter_name_TextChanged(object sender, System.EventArgs e)
		
		{
		
		}

		/// <summary>
		/// Stores the path of the viewer program that launch_viewer starts when the default-tool
		/// option is not chosen.
		/// </summary>
		private void button11_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog_select_tool.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.textBox_tool_path.Text = openFileDialog_select_tool.FileName;
			}
		}
	}
}
