namespace gally
{
	partial class Form1
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.imageList_thumb = new System.Windows.Forms.ImageList(this.components);
			this.timer_slideshow = new System.Windows.Forms.Timer(this.components);
			this.folderBrowserDialog_select_folder = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog_select_tool = new System.Windows.Forms.OpenFileDialog();
			this.folder1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folder2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folder3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folder4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folder5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folder6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItem_move_all = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_preview1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_preview2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_preview3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_delete_all = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
			this.toolStripSplitButton3 = new System.Windows.Forms.ToolStripSplitButton();
			this.toolStripSplitButton4 = new System.Windows.Forms.ToolStripSplitButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_info = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.プレビューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.画像を開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItem_context_folder1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_context_folder2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_context_folder3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_context_folder4 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_context_folder5 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_context_folder6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItem_context_trash = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip_file = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.dataTable_files = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.tabControl_main = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.pictureBox_slideshow = new System.Windows.Forms.PictureBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeView_folder = new System.Windows.Forms.TreeView();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.listView_file = new System.Windows.Forms.ListView();
			this.pictureBox_preview = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBox_searchpattern = new System.Windows.Forms.TextBox();
			this.button_default_exp = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBox_filter_size = new System.Windows.Forms.CheckBox();
			this.textBox_filesize_from = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_filesize_to = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox_filter_name = new System.Windows.Forms.CheckBox();
			this.textBox_filter_name = new System.Windows.Forms.TextBox();
			this.checkBox_filter_date = new System.Windows.Forms.CheckBox();
			this.dateTimePicker_from = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.dateTimePicker_to = new System.Windows.Forms.DateTimePicker();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBox_maxfilenum = new System.Windows.Forms.CheckBox();
			this.textBox_maxfilenum = new System.Windows.Forms.TextBox();
			this.checkBox_time_max = new System.Windows.Forms.CheckBox();
			this.numericUpDown_time_max = new System.Windows.Forms.NumericUpDown();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButton_sort_folder_up = new System.Windows.Forms.RadioButton();
			this.radioButton_sort_folder_down = new System.Windows.Forms.RadioButton();
			this.radioButton_sort_date_up = new System.Windows.Forms.RadioButton();
			this.radioButton_sort_date_down = new System.Windows.Forms.RadioButton();
			this.radioButton_sort_size_up = new System.Windows.Forms.RadioButton();
			this.radioButton_sort_size_down = new System.Windows.Forms.RadioButton();
			this.radioButton_sort_name_up = new System.Windows.Forms.RadioButton();
			this.radioButton_sort_name_down = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.radioButton_thumb_size160 = new System.Windows.Forms.RadioButton();
			this.radioButton_thumb_size120 = new System.Windows.Forms.RadioButton();
			this.radioButton_thumb_size80 = new System.Windows.Forms.RadioButton();
			this.radioButton_thumb_size60 = new System.Windows.Forms.RadioButton();
			this.radioButton_thumb_size_free = new System.Windows.Forms.RadioButton();
			this.radioButton_thumb_noimage = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDown_thumbsize_width = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.numericUpDown_thumbsize_height = new System.Windows.Forms.NumericUpDown();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radioButton_preview_stretch = new System.Windows.Forms.RadioButton();
			this.radioButton_preview_stretch_all = new System.Windows.Forms.RadioButton();
			this.radioButton_preview_original = new System.Windows.Forms.RadioButton();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox_folder1 = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox_folder2 = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox_folder3 = new System.Windows.Forms.TextBox();
			this.button5 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox_folder4 = new System.Windows.Forms.TextBox();
			this.button6 = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox_folder5 = new System.Windows.Forms.TextBox();
			this.button7 = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox_folder6 = new System.Windows.Forms.TextBox();
			this.button8 = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.numericUpDown_default_folder = new System.Windows.Forms.NumericUpDown();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.radioButton_use_original_filename = new System.Windows.Forms.RadioButton();
			this.radioButton_use_specified_filename = new System.Windows.Forms.RadioButton();
			this.textBox_filename = new System.Windows.Forms.TextBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.radioButton_add4digit_first = new System.Windows.Forms.RadioButton();
			this.radioButton_add4digit_end = new System.Windows.Forms.RadioButton();
			this.radioButton_confirm_overwrite = new System.Windows.Forms.RadioButton();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.radioButton_move_normal = new System.Windows.Forms.RadioButton();
			this.radioButton_move_force = new System.Windows.Forms.RadioButton();
			this.radioButton_copy = new System.Windows.Forms.RadioButton();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBox_mouse_left_click = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.comboBox_mouse_left_doubleclick = new System.Windows.Forms.ComboBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.radioButton_tool_default = new System.Windows.Forms.RadioButton();
			this.radioButton_tool_specified = new System.Windows.Forms.RadioButton();
			this.textBox_tool_path = new System.Windows.Forms.TextBox();
			this.button11 = new System.Windows.Forms.Button();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.radioButton_slideshow_order_normal = new System.Windows.Forms.RadioButton();
			this.radioButton_slideshow_order_random = new System.Windows.Forms.RadioButton();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.radioButton_slideshow_max = new System.Windows.Forms.RadioButton();
			this.radioButton_slideshow_preview = new System.Windows.Forms.RadioButton();
			this.label15 = new System.Windows.Forms.Label();
			this.numericUpDown_slideshow_interval = new System.Windows.Forms.NumericUpDown();
			this.checkBox_empty_trashbox = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label_inifile = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label_argv = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox_noimage = new System.Windows.Forms.PictureBox();
			this.pictureBox_tmp = new System.Windows.Forms.PictureBox();
			this.pictureBox_tmp2 = new System.Windows.Forms.PictureBox();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.contextMenuStrip_file.SuspendLayout();
			this.tabControl_main.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataTable_files)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_slideshow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_max)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_thumbsize_width)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_thumbsize_height)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_default_folder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_slideshow_interval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_noimage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_tmp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_tmp2)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList_thumb
			// 
			this.imageList_thumb.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList_thumb.ImageSize = new System.Drawing.Size(120, 90);
			this.imageList_thumb.TransparentColor = System.Drawing.Color.White;
			// 
			// timer_slideshow
			// 
			this.timer_slideshow.Interval = 3000;
			this.timer_slideshow.Tick += new System.EventHandler(this.timer_slideshow_Tick);
			// 
			// folderBrowserDialog_select_folder
			// 
			// 
			// openFileDialog_select_tool
			// 
			this.openFileDialog_select_tool.Filter = "プログラム (*.exe)|*.exe|すべてのファイル (*.*)|*.*";
			// 
			// folder1ToolStripMenuItem
			// 
			this.folder1ToolStripMenuItem.Image = global::gally.Properties.Resources.Icon1A;
			this.folder1ToolStripMenuItem.Name = "folder1ToolStripMenuItem";
			this.folder1ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.folder1ToolStripMenuItem.Text = "フォルダ1";
			this.folder1ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_folder1_Click);
			// 
			// folder2ToolStripMenuItem
			// 
			this.folder2ToolStripMenuItem.Image = global::gally.Properties.Resources.Icon2B;
			this.folder2ToolStripMenuItem.Name = "folder2ToolStripMenuItem";
			this.folder2ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.folder2ToolStripMenuItem.Text = "フォルダ2";
			this.folder2ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_folder2_Click);
			// 
			// folder3ToolStripMenuItem
			// 
			this.folder3ToolStripMenuItem.Image = global::gally.Properties.Resources.Icon3B;
			this.folder3ToolStripMenuItem.Name = "folder3ToolStripMenuItem";
			this.folder3ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.folder3ToolStripMenuItem.Text = "フォルダ3";
			this.folder3ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_folder3_Click);
			// 
			// folder4ToolStripMenuItem
			// 
			this.folder4ToolStripMenuItem.Image = global::gally.Properties.Resources.Icon4B;
			this.folder4ToolStripMenuItem.Name = "folder4ToolStripMenuItem";
			this.folder4ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.folder4ToolStripMenuItem.Text = "フォルダ4";
			this.folder4ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_folder4_Click);
			// 
			// folder5ToolStripMenuItem
			// 
			this.folder5ToolStripMenuItem.Image = global::gally.Properties.Resources.Icon5B;
			this.folder5ToolStripMenuItem.Name = "folder5ToolStripMenuItem";
			this.folder5ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.folder5ToolStripMenuItem.Text = "フォルダ5";
			this.folder5ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_folder5_Click);
			// 
			// folder6ToolStripMenuItem
			// 
			this.folder6ToolStripMenuItem.Image = global::gally.Properties.Resources.Icon6B;
			this.folder6ToolStripMenuItem.Name = "folder6ToolStripMenuItem";
			this.folder6ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.folder6ToolStripMenuItem.Text = "フォルダ6";
			this.folder6ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_folder6_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripMenuItem_move_all
			// 
			this.ToolStripMenuItem_move_all.Name = "ToolStripMenuItem_move_all";
			this.ToolStripMenuItem_move_all.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_move_all.Text = "表示中の画像を全てデフォルトの整理先フォルダへ整理";
			this.ToolStripMenuItem_move_all.Click += new System.EventHandler(this.ToolStripMenuItem_move_all_Click);
			// 
			// ToolStripMenuItem_preview1
			// 
			this.ToolStripMenuItem_preview1.Image = global::gally.Properties.Resources.MobSyncIcon13;
			this.ToolStripMenuItem_preview1.Name = "ToolStripMenuItem_preview1";
			this.ToolStripMenuItem_preview1.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_preview1.Text = "大きな画像だけ縮小して表示";
			this.ToolStripMenuItem_preview1.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// ToolStripMenuItem_preview2
			// 
			this.ToolStripMenuItem_preview2.Name = "ToolStripMenuItem_preview2";
			this.ToolStripMenuItem_preview2.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_preview2.Text = "全ての画像を伸縮して表示";
			this.ToolStripMenuItem_preview2.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// ToolStripMenuItem_preview3
			// 
			this.ToolStripMenuItem_preview3.Name = "ToolStripMenuItem_preview3";
			this.ToolStripMenuItem_preview3.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_preview3.Text = "原寸で表示";
			this.ToolStripMenuItem_preview3.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// ToolStripMenuItem_delete_all
			// 
			this.ToolStripMenuItem_delete_all.Name = "ToolStripMenuItem_delete_all";
			this.ToolStripMenuItem_delete_all.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_delete_all.Text = "表示中の画像を全てごみ箱へ移動";
			this.ToolStripMenuItem_delete_all.Click += new System.EventHandler(this.ToolStripMenuItem_delete_all_Click);
			// 
			// toolStripSplitButton2
			// 
			this.toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.folder1ToolStripMenuItem,
				this.folder2ToolStripMenuItem,
				this.folder3ToolStripMenuItem,
				this.folder4ToolStripMenuItem,
				this.folder5ToolStripMenuItem,
				this.folder6ToolStripMenuItem,
				this.toolStripSeparator1,
				this.ToolStripMenuItem_move_all});
			this.toolStripSplitButton2.Name = "toolStripSplitButton2";
			this.toolStripSplitButton2.Size = new System.Drawing.Size(100, 22);
			this.toolStripSplitButton2.Text = "整理先フォルダ";
			// 
			// toolStripSplitButton3
			// 
			this.toolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripSplitButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItem_preview1,
				this.ToolStripMenuItem_preview2,
				this.ToolStripMenuItem_preview3});
			this.toolStripSplitButton3.Name = "toolStripSplitButton3";
			this.toolStripSplitButton3.Size = new System.Drawing.Size(100, 22);
			this.toolStripSplitButton3.Text = "プレビュー方法";
			// 
			// toolStripSplitButton4
			// 
			this.toolStripSplitButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripSplitButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItem_delete_all});
			this.toolStripSplitButton4.Name = "toolStripSplitButton4";
			this.toolStripSplitButton4.Size = new System.Drawing.Size(100, 22);
			this.toolStripSplitButton4.Text = "ごみ箱";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(60, 22);
			this.toolStripButton2.Text = "縮小";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(60, 22);
			this.toolStripButton3.Text = "伸縮";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(60, 22);
			this.toolStripButton4.Text = "原寸";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(60, 22);
			this.toolStripButton5.Text = "スライドショーの開始";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(60, 22);
			this.toolStripButton6.Text = "ごみ箱を空にする";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripSplitButton2,
				this.toolStripSplitButton3,
				this.toolStripSplitButton4,
				this.toolStripSeparator2,
				this.toolStripButton2,
				this.toolStripButton3,
				this.toolStripButton4,
				this.toolStripSeparator3,
				this.toolStripButton5,
				this.toolStripButton6});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(800, 17);
			this.toolStripStatusLabel3.Spring = true;
			this.toolStripStatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabel_info
			// 
			this.toolStripStatusLabel_info.Name = "toolStripStatusLabel_info";
			this.toolStripStatusLabel_info.Size = new System.Drawing.Size(0, 17);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabel1,
				this.toolStripStatusLabel2,
				this.toolStripStatusLabel3,
				this.toolStripStatusLabel_info,
				this.toolStripProgressBar1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 678);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// プレビューToolStripMenuItem
			// 
			this.プレビューToolStripMenuItem.Name = "プレビューToolStripMenuItem";
			this.プレビューToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.プレビューToolStripMenuItem.Text = "プレビュー";
			this.プレビューToolStripMenuItem.Click += new System.EventHandler(this.プレビューToolStripMenuItem_Click);
			// 
			// 画像を開くToolStripMenuItem
			// 
			this.画像を開くToolStripMenuItem.Name = "画像を開くToolStripMenuItem";
			this.画像を開くToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.画像を開くToolStripMenuItem.Text = "画像を開く";
			this.画像を開くToolStripMenuItem.Click += new System.EventHandler(this.画像を開くToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripMenuItem_context_folder1
			// 
			this.ToolStripMenuItem_context_folder1.Name = "ToolStripMenuItem_context_folder1";
			this.ToolStripMenuItem_context_folder1.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_context_folder1.Text = "フォルダ1へ整理";
			this.ToolStripMenuItem_context_folder1.Click += new System.EventHandler(this.ToolStripMenuItem_context_folder1_Click);
			// 
			// ToolStripMenuItem_context_folder2
			// 
			this.ToolStripMenuItem_context_folder2.Name = "ToolStripMenuItem_context_folder2";
			this.ToolStripMenuItem_context_folder2.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_context_folder2.Text = "フォルダ2へ整理";
			this.ToolStripMenuItem_context_folder2.Click += new System.EventHandler(this.ToolStripMenuItem_context_folder2_Click);
			// 
			// ToolStripMenuItem_context_folder3
			// 
			this.ToolStripMenuItem_context_folder3.Name = "ToolStripMenuItem_context_folder3";
			this.ToolStripMenuItem_context_folder3.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_context_folder3.Text = "フォルダ3へ整理";
			this.ToolStripMenuItem_context_folder3.Click += new System.EventHandler(this.ToolStripMenuItem_context_folder3_Click);
			// 
			// ToolStripMenuItem_context_folder4
			// 
			this.ToolStripMenuItem_context_folder4.Name = "ToolStripMenuItem_context_folder4";
			this.ToolStripMenuItem_context_folder4.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_context_folder4.Text = "フォルダ4へ整理";
			this.ToolStripMenuItem_context_folder4.Click += new System.EventHandler(this.ToolStripMenuItem_context_folder4_Click);
			// 
			// ToolStripMenuItem_context_folder5
			// 
			this.ToolStripMenuItem_context_folder5.Name = "ToolStripMenuItem_context_folder5";
			this.ToolStripMenuItem_context_folder5.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_context_folder5.Text = "フォルダ5へ整理";
			this.ToolStripMenuItem_context_folder5.Click += new System.EventHandler(this.ToolStripMenuItem_context_folder5_Click);
			// 
			// ToolStripMenuItem_context_folder6
			// 
			this.ToolStripMenuItem_context_folder6.Name = "ToolStripMenuItem_context_folder6";
			this.ToolStripMenuItem_context_folder6.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_context_folder6.Text = "フォルダ6へ整理";
			this.ToolStripMenuItem_context_folder6.Click += new System.EventHandler(this.ToolStripMenuItem_context_folder6_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripMenuItem_context_trash
			// 
			this.ToolStripMenuItem_context_trash.Name = "ToolStripMenuItem_context_trash";
			this.ToolStripMenuItem_context_trash.Size = new System.Drawing.Size(180, 22);
			this.ToolStripMenuItem_context_trash.Text = "ごみ箱へ移動";
			this.ToolStripMenuItem_context_trash.Click += new System.EventHandler(this.ToolStripMenuItem_context_trash_Click);
			// 
			// contextMenuStrip_file
			// 
			this.contextMenuStrip_file.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.プレビューToolStripMenuItem,
				this.画像を開くToolStripMenuItem,
				this.toolStripSeparator4,
				this.ToolStripMenuItem_context_folder1,
				this.ToolStripMenuItem_context_folder2,
				this.ToolStripMenuItem_context_folder3,
				this.ToolStripMenuItem_context_folder4,
				this.ToolStripMenuItem_context_folder5,
				this.ToolStripMenuItem_context_folder6,
				this.toolStripSeparator5,
				this.ToolStripMenuItem_context_trash});
			this.contextMenuStrip_file.Name = "contextMenuStrip_file";
			this.contextMenuStrip_file.Size = new System.Drawing.Size(200, 220);
			// 
			// dataTable_files
			// 
			this.dataTable_files.Columns.AddRange(new System.Data.DataColumn[] {
				this.dataColumn1,
				this.dataColumn2,
				this.dataColumn3,
				this.dataColumn4});
			this.dataTable_files.TableName = "files";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "file_fullpath";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "file_size";
			this.dataColumn2.DataType = typeof(long);
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "file_modified";
			this.dataColumn3.DataType = typeof(System.DateTime);
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "file_name";
			// 
			// tabControl_main
			// 
			this.tabControl_main.Controls.Add(this.tabPage1);
			this.tabControl_main.Controls.Add(this.tabPage2);
			this.tabControl_main.Controls.Add(this.tabPage3);
			this.tabControl_main.Controls.Add(this.tabPage4);
			this.tabControl_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_main.Location = new System.Drawing.Point(0, 25);
			this.tabControl_main.Name = "tabControl_main";
			this.tabControl_main.SelectedIndex = 0;
			this.tabControl_main.Size = new System.Drawing.Size(1000, 653);
			this.tabControl_main.TabIndex = 0;
			this.tabControl_main.SelectedIndexChanged += new System.EventHandler(this.tabControl_main_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.pictureBox_slideshow);
			this.tabPage1.Controls.Add(this.splitContainer1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(992, 627);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "画像整理";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Controls.Add(this.groupBox2);
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.groupBox6);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(992, 627);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "表示設定";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.groupBox7);
			this.tabPage3.Controls.Add(this.groupBox8);
			this.tabPage3.Controls.Add(this.groupBox9);
			this.tabPage3.Controls.Add(this.groupBox10);
			this.tabPage3.Controls.Add(this.groupBox11);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(992, 627);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "整理設定";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.groupBox12);
			this.tabPage4.Controls.Add(this.groupBox13);
			this.tabPage4.Controls.Add(this.groupBox14);
			this.tabPage4.Controls.Add(this.checkBox_empty_trashbox);
			this.tabPage4.Controls.Add(this.label16);
			this.tabPage4.Controls.Add(this.label_inifile);
			this.tabPage4.Controls.Add(this.linkLabel1);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(992, 627);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "その他の設定";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// pictureBox_slideshow
			// 
			this.pictureBox_slideshow.BackColor = System.Drawing.Color.Black;
			this.pictureBox_slideshow.Location = new System.Drawing.Point(3, 3);
			this.pictureBox_slideshow.Name = "pictureBox_slideshow";
			this.pictureBox_slideshow.Size = new System.Drawing.Size(986, 621);
			this.pictureBox_slideshow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox_slideshow.TabIndex = 1;
			this.pictureBox_slideshow.TabStop = false;
			this.pictureBox_slideshow.Visible = false;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(3, 3);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.treeView_folder);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(986, 621);
			this.splitContainer1.SplitterDistance = 220;
			this.splitContainer1.TabIndex = 0;
			// 
			// treeView_folder
			// 
			this.treeView_folder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView_folder.HideSelection = false;
			this.treeView_folder.Location = new System.Drawing.Point(0, 0);
			this.treeView_folder.Name = "treeView_folder";
			this.treeView_folder.Size = new System.Drawing.Size(220, 621);
			this.treeView_folder.TabIndex = 0;
			this.treeView_folder.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_folder_BeforeExpand);
			this.treeView_folder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_folder_AfterSelect);
			this.treeView_folder.DoubleClick += new System.EventHandler(this.treeView_folder_DoubleClick);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.listView_file);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.pictureBox_preview);
			this.splitContainer2.Size = new System.Drawing.Size(762, 621);
			this.splitContainer2.SplitterDistance = 380;
			this.splitContainer2.TabIndex = 0;
			// 
			// listView_file
			// 
			this.listView_file.ContextMenuStrip = this.contextMenuStrip_file;
			this.listView_file.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_file.HideSelection = false;
			this.listView_file.LargeImageList = this.imageList_thumb;
			this.listView_file.Location = new System.Drawing.Point(0, 0);
			this.listView_file.Name = "listView_file";
			this.listView_file.Size = new System.Drawing.Size(380, 621);
			this.listView_file.TabIndex = 0;
			this.listView_file.UseCompatibleStateImageBehavior = false;
			this.listView_file.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_file_MouseClick);
			this.listView_file.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_file_MouseDoubleClick);
			// 
			// pictureBox_preview
			// 
			this.pictureBox_preview.Location = new System.Drawing.Point(0, 0);
			this.pictureBox_preview.Name = "pictureBox_preview";
			this.pictureBox_preview.Size = new System.Drawing.Size(378, 621);
			this.pictureBox_preview.TabIndex = 0;
			this.pictureBox_preview.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBox_searchpattern);
			this.groupBox1.Controls.Add(this.button_default_exp);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(480, 50);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.Text = "検索パターン（;で区切る）";
			// 
			// textBox_searchpattern
			// 
			this.textBox_searchpattern.Location = new System.Drawing.Point(10, 18);
			this.textBox_searchpattern.Name = "textBox_searchpattern";
			this.textBox_searchpattern.Size = new System.Drawing.Size(340, 19);
			this.textBox_searchpattern.TabIndex = 0;
			this.textBox_searchpattern.Text = "*.jpg;*.gif;*.png;*.bmp;*.jpeg;*.ico;*.tiff;*.wmf";
			// 
			// button_default_exp
			// 
			this.button_default_exp.Location = new System.Drawing.Point(360, 16);
			this.button_default_exp.Name = "button_default_exp";
			this.button_default_exp.Size = new System.Drawing.Size(110, 23);
			this.button_default_exp.TabIndex = 1;
			this.button_default_exp.Text = "既定値に戻す";
			this.button_default_exp.UseVisualStyleBackColor = true;
			this.button_default_exp.Click += new System.EventHandler(this.button_default_exp_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBox_filter_size);
			this.groupBox2.Controls.Add(this.textBox_filesize_from);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.textBox_filesize_to);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.checkBox_filter_name);
			this.groupBox2.Controls.Add(this.textBox_filter_name);
			this.groupBox2.Controls.Add(this.checkBox_filter_date);
			this.groupBox2.Controls.Add(this.dateTimePicker_from);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.dateTimePicker_to);
			this.groupBox2.Location = new System.Drawing.Point(8, 64);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(480, 110);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.Text = "抽出条件";
			// 
			// checkBox_filter_size
			// 
			this.checkBox_filter_size.Location = new System.Drawing.Point(10, 18);
			this.checkBox_filter_size.Name = "checkBox_filter_size";
			this.checkBox_filter_size.Size = new System.Drawing.Size(120, 20);
			this.checkBox_filter_size.TabIndex = 0;
			this.checkBox_filter_size.Text = "ファイルサイズ";
			this.checkBox_filter_size.UseVisualStyleBackColor = true;
			// 
			// textBox_filesize_from
			// 
			this.textBox_filesize_from.Location = new System.Drawing.Point(140, 18);
			this.textBox_filesize_from.Name = "textBox_filesize_from";
			this.textBox_filesize_from.Size = new System.Drawing.Size(70, 19);
			this.textBox_filesize_from.TabIndex = 1;
			this.textBox_filesize_from.Text = "0";
			this.textBox_filesize_from.TextChanged += new System.EventHandler(this.textBox_filesize_from_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(215, 21);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "KB ～";
			// 
			// textBox_filesize_to
			// 
			this.textBox_filesize_to.Location = new System.Drawing.Point(260, 18);
			this.textBox_filesize_to.Name = "textBox_filesize_to";
			this.textBox_filesize_to.Size = new System.Drawing.Size(70, 19);
			this.textBox_filesize_to.TabIndex = 3;
			this.textBox_filesize_to.Text = "100000";
			this.textBox_filesize_to.TextChanged += new System.EventHandler(this.textBox_filesize_to_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(335, 21);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "KB";
			// 
			// checkBox_filter_name
			// 
			this.checkBox_filter_name.Location = new System.Drawing.Point(10, 48);
			this.checkBox_filter_name.Name = "checkBox_filter_name";
			this.checkBox_filter_name.Size = new System.Drawing.Size(120, 20);
			this.checkBox_filter_name.TabIndex = 5;
			this.checkBox_filter_name.Text = "ファイル名";
			this.checkBox_filter_name.UseVisualStyleBackColor = true;
			// 
			// textBox_filter_name
			// 
			this.textBox_filter_name.Location = new System.Drawing.Point(140, 48);
			this.textBox_filter_name.Name = "textBox_filter_name";
			this.textBox_filter_name.Size = new System.Drawing.Size(190, 19);
			this.textBox_filter_name.TabIndex = 6;
			this.textBox_filter_name.Text = "*";
			this.textBox_filter_name.TextChanged += new System.EventHandler(this.textBox_filter_name_TextChanged);
			// 
			// checkBox_filter_date
			// 
			this.checkBox_filter_date.Location = new System.Drawing.Point(10, 78);
			this.checkBox_filter_date.Name = "checkBox_filter_date";
			this.checkBox_filter_date.Size = new System.Drawing.Size(120, 20);
			this.checkBox_filter_date.TabIndex = 7;
			this.checkBox_filter_date.Text = "更新日時";
			this.checkBox_filter_date.UseVisualStyleBackColor = true;
			// 
			// dateTimePicker_from
			// 
			this.dateTimePicker_from.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_from.Location = new System.Drawing.Point(140, 78);
			this.dateTimePicker_from.Name = "dateTimePicker_from";
			this.dateTimePicker_from.Size = new System.Drawing.Size(140, 19);
			this.dateTimePicker_from.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(285, 81);
			this.label3.Name = "label3";
			this.label3.TabIndex = 9;
			this.label3.Text = "～";
			// 
			// dateTimePicker_to
			// 
			this.dateTimePicker_to.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_to.Location = new System.Drawing.Point(305, 78);
			this.dateTimePicker_to.Name = "dateTimePicker_to";
			this.dateTimePicker_to.Size = new System.Drawing.Size(140, 19);
			this.dateTimePicker_to.TabIndex = 10;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.checkBox_maxfilenum);
			this.groupBox3.Controls.Add(this.textBox_maxfilenum);
			this.groupBox3.Controls.Add(this.checkBox_time_max);
			this.groupBox3.Controls.Add(this.numericUpDown_time_max);
			this.groupBox3.Location = new System.Drawing.Point(8, 180);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(480, 80);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.Text = "取得の上限";
			// 
			// checkBox_maxfilenum
			// 
			this.checkBox_maxfilenum.Location = new System.Drawing.Point(10, 18);
			this.checkBox_maxfilenum.Name = "checkBox_maxfilenum";
			this.checkBox_maxfilenum.Size = new System.Drawing.Size(140, 20);
			this.checkBox_maxfilenum.TabIndex = 0;
			this.checkBox_maxfilenum.Text = "最大ファイル数";
			this.checkBox_maxfilenum.UseVisualStyleBackColor = true;
			// 
			// textBox_maxfilenum
			// 
			this.textBox_maxfilenum.Location = new System.Drawing.Point(160, 18);
			this.textBox_maxfilenum.Name = "textBox_maxfilenum";
			this.textBox_maxfilenum.Size = new System.Drawing.Size(70, 19);
			this.textBox_maxfilenum.TabIndex = 1;
			this.textBox_maxfilenum.Text = "1000";
			this.textBox_maxfilenum.TextChanged += new System.EventHandler(this.textBox_maxfilenum_TextChanged);
			// 
			// checkBox_time_max
			// 
			this.checkBox_time_max.Location = new System.Drawing.Point(10, 48);
			this.checkBox_time_max.Name = "checkBox_time_max";
			this.checkBox_time_max.Size = new System.Drawing.Size(140, 20);
			this.checkBox_time_max.TabIndex = 2;
			this.checkBox_time_max.Text = "最大時間（秒）";
			this.checkBox_time_max.UseVisualStyleBackColor = true;
			// 
			// numericUpDown_time_max
			// 
			this.numericUpDown_time_max.Location = new System.Drawing.Point(160, 48);
			this.numericUpDown_time_max.Name = "numericUpDown_time_max";
			this.numericUpDown_time_max.Maximum = new decimal(new int[] {
				3600,
				0,
				0,
				0});
			this.numericUpDown_time_max.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown_time_max.Size = new System.Drawing.Size(70, 19);
			this.numericUpDown_time_max.TabIndex = 3;
			this.numericUpDown_time_max.Value = new decimal(new int[] {
				60,
				0,
				0,
				0});
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButton_sort_folder_up);
			this.groupBox4.Controls.Add(this.radioButton_sort_folder_down);
			this.groupBox4.Controls.Add(this.radioButton_sort_date_up);
			this.groupBox4.Controls.Add(this.radioButton_sort_date_down);
			this.groupBox4.Controls.Add(this.radioButton_sort_size_up);
			this.groupBox4.Controls.Add(this.radioButton_sort_size_down);
			this.groupBox4.Controls.Add(this.radioButton_sort_name_up);
			this.groupBox4.Controls.Add(this.radioButton_sort_name_down);
			this.groupBox4.Location = new System.Drawing.Point(500, 8);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(230, 190);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.Text = "並び順";
			// 
			// radioButton_sort_folder_up
			// 
			this.radioButton_sort_folder_up.Checked = true;
			this.radioButton_sort_folder_up.Location = new System.Drawing.Point(10, 18);
			this.radioButton_sort_folder_up.Name = "radioButton_sort_folder_up";
			this.radioButton_sort_folder_up.Size = new System.Drawing.Size(210, 20);
			this.radioButton_sort_folder_up.TabIndex = 0;
			this.radioButton_sort_folder_up.Text = "フォルダ・ファイル名 昇順";
			this.radioButton_sort_folder_up.UseVisualStyleBackColor = true;
			// 
			// radioButton_sort_folder_down
			// 
			this.radioButton_sort_folder_down.Location = new System.Drawing.Point(10, 39);
			this.radioButton_sort_folder_down.Name = "radioButton_sort_folder_down";
			this.radioButton_sort_folder_down.Size = new System.Drawing.Size(210, 20);
			this.radioButton_sort_folder_down.TabIndex = 1;
			this.radioButton_sort_folder_down.Text = "フォルダ・ファイル名 降順";
			this.radioButton_sort_folder_down.UseVisualStyleBackColor = true;
			// 
			// radioButton_sort_date_up
			// 
			this.radioButton_sort_date_up.Location = new System.Drawing.Point(10, 60);
			this.radioButton_sort_date_up.Name = "radioButton_sort_date_up";
			this.radioButton_sort_date_up.Size = new System.Drawing.Size(210, 20);
			this.radioButton_sort_date_up.TabIndex = 2;
			this.radioButton_sort_date_up.Text = "更新日時 昇順";
			this.radioButton_sort_date_up.UseVisualStyleBackColor = true;
			// 
			// radioButton_sort_date_down
			// 
			this.radioButton_sort_date_down.Location = new System.Drawing.Point(10, 81);
			this.radioButton_sort_date_down.Name = "radioButton_sort_date_down";
			this.radioButton_sort_date_down.Size = new System.Drawing.Size(210, 20);
			this.radioButton_sort_date_down.TabIndex = 3;
			this.radioButton_sort_date_down.Text = "更新日時 降順";
			this.radioButton_sort_date_down.UseVisualStyleBackColor = true;
			// 
			// radioButton_sort_size_up
			// 
			this.radioButton_sort_size_up.Location = new System.Drawing.Point(10, 102);
			this.radioButton_sort_size_up.Name = "radioButton_sort_size_up";
			this.radioButton_sort_size_up.Size = new System.Drawing.Size(210, 20);
			this.radioButton_sort_size_up.TabIndex = 4;
			this.radioButton_sort_size_up.Text = "サイズ 昇順";
			this.radioButton_sort_size_up.UseVisualStyleBackColor = true;
			// 
			// radioButton_sort_size_down
			// 
			this.radioButton_sort_size_down.Location = new System.Drawing.Point(10, 123);
			this.radioButton_sort_size_down.Name = "radioButton_sort_size_down";
			this.radioButton_sort_size_down.Size = new System.Drawing.Size(210, 20);
			this.radioButton_sort_size_down.TabIndex = 5;
			this.radioButton_sort_size_down.Text = "サイズ 降順";
			this.radioButton_sort_size_down.UseVisualStyleBackColor = true;
			// 
			// radioButton_sort_name_up
			// 
			this.radioButton_sort_name_up.Location = new System.Drawing.Point(10, 144);
			this.radioButton_sort_name_up.Name = "radioButton_sort_name_up";
			this.radioButton_sort_name_up.Size = new System.Drawing.Size(210, 20);
			this.radioButton_sort_name_up.TabIndex = 6;
			this.radioButton_sort_name_up.Text = "ファイル名 昇順";
			this.radioButton_sort_name_up.UseVisualStyleBackColor = true;
			// 
			// radioButton_sort_name_down
			// 
			this.radioButton_sort_name_down.Location = new System.Drawing.Point(10, 165);
			this.radioButton_sort_name_down.Name = "radioButton_sort_name_down";
			this.radioButton_sort_name_down.Size = new System.Drawing.Size(210, 20);
			this.radioButton_sort_name_down.TabIndex = 7;
			this.radioButton_sort_name_down.Text = "ファイル名 降順";
			this.radioButton_sort_name_down.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.radioButton_thumb_size160);
			this.groupBox5.Controls.Add(this.radioButton_thumb_size120);
			this.groupBox5.Controls.Add(this.radioButton_thumb_size80);
			this.groupBox5.Controls.Add(this.radioButton_thumb_size60);
			this.groupBox5.Controls.Add(this.radioButton_thumb_size_free);
			this.groupBox5.Controls.Add(this.radioButton_thumb_noimage);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.numericUpDown_thumbsize_width);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.numericUpDown_thumbsize_height);
			this.groupBox5.Location = new System.Drawing.Point(500, 204);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(230, 190);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.Text = "縮小画像のサイズ";
			// 
			// radioButton_thumb_size160
			// 
			this.radioButton_thumb_size160.Location = new System.Drawing.Point(10, 18);
			this.radioButton_thumb_size160.Name = "radioButton_thumb_size160";
			this.radioButton_thumb_size160.Size = new System.Drawing.Size(100, 20);
			this.radioButton_thumb_size160.TabIndex = 0;
			this.radioButton_thumb_size160.Text = "160×120";
			this.radioButton_thumb_size160.UseVisualStyleBackColor = true;
			// 
			// radioButton_thumb_size120
			// 
			this.radioButton_thumb_size120.Checked = true;
			this.radioButton_thumb_size120.Location = new System.Drawing.Point(10, 42);
			this.radioButton_thumb_size120.Name = "radioButton_thumb_size120";
			this.radioButton_thumb_size120.Size = new System.Drawing.Size(100, 20);
			this.radioButton_thumb_size120.TabIndex = 1;
			this.radioButton_thumb_size120.Text = "120×90";
			this.radioButton_thumb_size120.UseVisualStyleBackColor = true;
			// 
			// radioButton_thumb_size80
			// 
			this.radioButton_thumb_size80.Location = new System.Drawing.Point(10, 66);
			this.radioButton_thumb_size80.Name = "radioButton_thumb_size80";
			this.radioButton_thumb_size80.Size = new System.Drawing.Size(100, 20);
			this.radioButton_thumb_size80.TabIndex = 2;
			this.radioButton_thumb_size80.Text = "80×60";
			this.radioButton_thumb_size80.UseVisualStyleBackColor = true;
			// 
			// radioButton_thumb_size60
			// 
			this.radioButton_thumb_size60.Location = new System.Drawing.Point(10, 90);
			this.radioButton_thumb_size60.Name = "radioButton_thumb_size60";
			this.radioButton_thumb_size60.Size = new System.Drawing.Size(100, 20);
			this.radioButton_thumb_size60.TabIndex = 3;
			this.radioButton_thumb_size60.Text = "60×45";
			this.radioButton_thumb_size60.UseVisualStyleBackColor = true;
			// 
			// radioButton_thumb_size_free
			// 
			this.radioButton_thumb_size_free.Location = new System.Drawing.Point(10, 114);
			this.radioButton_thumb_size_free.Name = "radioButton_thumb_size_free";
			this.radioButton_thumb_size_free.Size = new System.Drawing.Size(100, 20);
			this.radioButton_thumb_size_free.TabIndex = 4;
			this.radioButton_thumb_size_free.Text = "自由サイズ";
			this.radioButton_thumb_size_free.UseVisualStyleBackColor = true;
			// 
			// radioButton_thumb_noimage
			// 
			this.radioButton_thumb_noimage.Location = new System.Drawing.Point(10, 138);
			this.radioButton_thumb_noimage.Name = "radioButton_thumb_noimage";
			this.radioButton_thumb_noimage.Size = new System.Drawing.Size(100, 20);
			this.radioButton_thumb_noimage.TabIndex = 5;
			this.radioButton_thumb_noimage.Text = "画像なし";
			this.radioButton_thumb_noimage.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(110, 117);
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			this.label4.Text = "幅";
			// 
			// numericUpDown_thumbsize_width
			// 
			this.numericUpDown_thumbsize_width.Location = new System.Drawing.Point(135, 114);
			this.numericUpDown_thumbsize_width.Name = "numericUpDown_thumbsize_width";
			this.numericUpDown_thumbsize_width.Maximum = new decimal(new int[] {
				1000,
				0,
				0,
				0});
			this.numericUpDown_thumbsize_width.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown_thumbsize_width.Size = new System.Drawing.Size(60, 19);
			this.numericUpDown_thumbsize_width.TabIndex = 7;
			this.numericUpDown_thumbsize_width.Value = new decimal(new int[] {
				200,
				0,
				0,
				0});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(110, 143);
			this.label5.Name = "label5";
			this.label5.TabIndex = 8;
			this.label5.Text = "高さ";
			// 
			// numericUpDown_thumbsize_height
			// 
			this.numericUpDown_thumbsize_height.Location = new System.Drawing.Point(135, 140);
			this.numericUpDown_thumbsize_height.Name = "numericUpDown_thumbsize_height";
			this.numericUpDown_thumbsize_height.Maximum = new decimal(new int[] {
				1000,
				0,
				0,
				0});
			this.numericUpDown_thumbsize_height.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown_thumbsize_height.Size = new System.Drawing.Size(60, 19);
			this.numericUpDown_thumbsize_height.TabIndex = 9;
			this.numericUpDown_thumbsize_height.Value = new decimal(new int[] {
				150,
				0,
				0,
				0});
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.radioButton_preview_stretch);
			this.groupBox6.Controls.Add(this.radioButton_preview_stretch_all);
			this.groupBox6.Controls.Add(this.radioButton_preview_original);
			this.groupBox6.Location = new System.Drawing.Point(8, 266);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(480, 100);
			this.groupBox6.TabIndex = 5;
			this.groupBox6.Text = "プレビュー方法";
			// 
			// radioButton_preview_stretch
			// 
			this.radioButton_preview_stretch.Checked = true;
			this.radioButton_preview_stretch.Location = new System.Drawing.Point(10, 18);
			this.radioButton_preview_stretch.Name = "radioButton_preview_stretch";
			this.radioButton_preview_stretch.Size = new System.Drawing.Size(300, 20);
			this.radioButton_preview_stretch.TabIndex = 0;
			this.radioButton_preview_stretch.Text = "大きな画像だけ縮小して表示";
			this.radioButton_preview_stretch.UseVisualStyleBackColor = true;
			this.radioButton_preview_stretch.Click += new System.EventHandler(this.radioButton_preview_stretch_Click);
			// 
			// radioButton_preview_stretch_all
			// 
			this.radioButton_preview_stretch_all.Location = new System.Drawing.Point(10, 44);
			this.radioButton_preview_stretch_all.Name = "radioButton_preview_stretch_all";
			this.radioButton_preview_stretch_all.Size = new System.Drawing.Size(300, 20);
			this.radioButton_preview_stretch_all.TabIndex = 1;
			this.radioButton_preview_stretch_all.Text = "全ての画像を伸縮して表示";
			this.radioButton_preview_stretch_all.UseVisualStyleBackColor = true;
			this.radioButton_preview_stretch_all.Click += new System.EventHandler(this.radioButton_preview_stretch_all_Click);
			// 
			// radioButton_preview_original
			// 
			this.radioButton_preview_original.Location = new System.Drawing.Point(10, 70);
			this.radioButton_preview_original.Name = "radioButton_preview_original";
			this.radioButton_preview_original.Size = new System.Drawing.Size(300, 20);
			this.radioButton_preview_original.TabIndex = 2;
			this.radioButton_preview_original.Text = "原寸で表示";
			this.radioButton_preview_original.UseVisualStyleBackColor = true;
			this.radioButton_preview_original.Click += new System.EventHandler(this.radioButton_preview_original_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label6);
			this.groupBox7.Controls.Add(this.textBox_folder1);
			this.groupBox7.Controls.Add(this.button3);
			this.groupBox7.Controls.Add(this.label7);
			this.groupBox7.Controls.Add(this.textBox_folder2);
			this.groupBox7.Controls.Add(this.button4);
			this.groupBox7.Controls.Add(this.label8);
			this.groupBox7.Controls.Add(this.textBox_folder3);
			this.groupBox7.Controls.Add(this.button5);
			this.groupBox7.Controls.Add(this.label9);
			this.groupBox7.Controls.Add(this.textBox_folder4);
			this.groupBox7.Controls.Add(this.button6);
			this.groupBox7.Controls.Add(this.label10);
			this.groupBox7.Controls.Add(this.textBox_folder5);
			this.groupBox7.Controls.Add(this.button7);
			this.groupBox7.Controls.Add(this.label11);
			this.groupBox7.Controls.Add(this.textBox_folder6);
			this.groupBox7.Controls.Add(this.button8);
			this.groupBox7.Controls.Add(this.label12);
			this.groupBox7.Controls.Add(this.numericUpDown_default_folder);
			this.groupBox7.Location = new System.Drawing.Point(8, 8);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(620, 210);
			this.groupBox7.TabIndex = 0;
			this.groupBox7.Text = "整理先フォルダ";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 21);
			this.label6.Name = "label6";
			this.label6.TabIndex = 0;
			this.label6.Text = "フォルダ1";
			// 
			// textBox_folder1
			// 
			this.textBox_folder1.Location = new System.Drawing.Point(80, 18);
			this.textBox_folder1.Name = "textBox_folder1";
			this.textBox_folder1.Size = new System.Drawing.Size(440, 19);
			this.textBox_folder1.TabIndex = 1;
			this.textBox_folder1.TextChanged += new System.EventHandler(this.textBox_folder1_TextChanged);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(530, 16);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(80, 23);
			this.button3.TabIndex = 2;
			this.button3.Text = "参照...";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 47);
			this.label7.Name = "label7";
			this.label7.TabIndex = 3;
			this.label7.Text = "フォルダ2";
			// 
			// textBox_folder2
			// 
			this.textBox_folder2.Location = new System.Drawing.Point(80, 44);
			this.textBox_folder2.Name = "textBox_folder2";
			this.textBox_folder2.Size = new System.Drawing.Size(440, 19);
			this.textBox_folder2.TabIndex = 4;
			this.textBox_folder2.TextChanged += new System.EventHandler(this.textBox_folder2_TextChanged);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(530, 42);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(80, 23);
			this.button4.TabIndex = 5;
			this.button4.Text = "参照...";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 73);
			this.label8.Name = "label8";
			this.label8.TabIndex = 6;
			this.label8.Text = "フォルダ3";
			// 
			// textBox_folder3
			// 
			this.textBox_folder3.Location = new System.Drawing.Point(80, 70);
			this.textBox_folder3.Name = "textBox_folder3";
			this.textBox_folder3.Size = new System.Drawing.Size(440, 19);
			this.textBox_folder3.TabIndex = 7;
			this.textBox_folder3.TextChanged += new System.EventHandler(this.textBox_folder3_TextChanged);
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(530, 68);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(80, 23);
			this.button5.TabIndex = 8;
			this.button5.Text = "参照...";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(10, 99);
			this.label9.Name = "label9";
			this.label9.TabIndex = 9;
			this.label9.Text = "フォルダ4";
			// 
			// textBox_folder4
			// 
			this.textBox_folder4.Location = new System.Drawing.Point(80, 96);
			this.textBox_folder4.Name = "textBox_folder4";
			this.textBox_folder4.Size = new System.Drawing.Size(440, 19);
			this.textBox_folder4.TabIndex = 10;
			this.textBox_folder4.TextChanged += new System.EventHandler(this.textBox_folder4_TextChanged);
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(530, 94);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(80, 23);
			this.button6.TabIndex = 11;
			this.button6.Text = "参照...";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(10, 125);
			this.label10.Name = "label10";
			this.label10.TabIndex = 12;
			this.label10.Text = "フォルダ5";
			// 
			// textBox_folder5
			// 
			this.textBox_folder5.Location = new System.Drawing.Point(80, 122);
			this.textBox_folder5.Name = "textBox_folder5";
			this.textBox_folder5.Size = new System.Drawing.Size(440, 19);
			this.textBox_folder5.TabIndex = 13;
			this.textBox_folder5.TextChanged += new System.EventHandler(this.textBox_folder5_TextChanged);
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(530, 120);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(80, 23);
			this.button7.TabIndex = 14;
			this.button7.Text = "参照...";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 151);
			this.label11.Name = "label11";
			this.label11.TabIndex = 15;
			this.label11.Text = "フォルダ6";
			// 
			// textBox_folder6
			// 
			this.textBox_folder6.Location = new System.Drawing.Point(80, 148);
			this.textBox_folder6.Name = "textBox_folder6";
			this.textBox_folder6.Size = new System.Drawing.Size(440, 19);
			this.textBox_folder6.TabIndex = 16;
			this.textBox_folder6.TextChanged += new System.EventHandler(this.textBox_folder6_TextChanged);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(530, 146);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(80, 23);
			this.button8.TabIndex = 17;
			this.button8.Text = "参照...";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 181);
			this.label12.Name = "label12";
			this.label12.TabIndex = 18;
			this.label12.Text = "デフォルトの整理先フォルダ";
			// 
			// numericUpDown_default_folder
			// 
			this.numericUpDown_default_folder.Location = new System.Drawing.Point(180, 178);
			this.numericUpDown_default_folder.Name = "numericUpDown_default_folder";
			this.numericUpDown_default_folder.Maximum = new decimal(new int[] {
				6,
				0,
				0,
				0});
			this.numericUpDown_default_folder.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown_default_folder.Size = new System.Drawing.Size(50, 19);
			this.numericUpDown_default_folder.TabIndex = 19;
			this.numericUpDown_default_folder.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown_default_folder.ValueChanged += new System.EventHandler(this.numericUpDown_default_folder_ValueChanged);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.radioButton_use_original_filename);
			this.groupBox8.Controls.Add(this.radioButton_use_specified_filename);
			this.groupBox8.Controls.Add(this.textBox_filename);
			this.groupBox8.Location = new System.Drawing.Point(8, 224);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(620, 50);
			this.groupBox8.TabIndex = 1;
			this.groupBox8.Text = "整理後のファイル名";
			// 
			// radioButton_use_original_filename
			// 
			this.radioButton_use_original_filename.Checked = true;
			this.radioButton_use_original_filename.Location = new System.Drawing.Point(10, 18);
			this.radioButton_use_original_filename.Name = "radioButton_use_original_filename";
			this.radioButton_use_original_filename.Size = new System.Drawing.Size(160, 20);
			this.radioButton_use_original_filename.TabIndex = 0;
			this.radioButton_use_original_filename.Text = "元のファイル名";
			this.radioButton_use_original_filename.UseVisualStyleBackColor = true;
			// 
			// radioButton_use_specified_filename
			// 
			this.radioButton_use_specified_filename.Location = new System.Drawing.Point(180, 18);
			this.radioButton_use_specified_filename.Name = "radioButton_use_specified_filename";
			this.radioButton_use_specified_filename.Size = new System.Drawing.Size(160, 20);
			this.radioButton_use_specified_filename.TabIndex = 1;
			this.radioButton_use_specified_filename.Text = "指定したファイル名";
			this.radioButton_use_specified_filename.UseVisualStyleBackColor = true;
			// 
			// textBox_filename
			// 
			this.textBox_filename.Location = new System.Drawing.Point(350, 18);
			this.textBox_filename.Name = "textBox_filename";
			this.textBox_filename.Size = new System.Drawing.Size(200, 19);
			this.textBox_filename.TabIndex = 2;
			this.textBox_filename.Text = "0000_image";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.radioButton_add4digit_first);
			this.groupBox9.Controls.Add(this.radioButton_add4digit_end);
			this.groupBox9.Controls.Add(this.radioButton_confirm_overwrite);
			this.groupBox9.Location = new System.Drawing.Point(8, 280);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(620, 50);
			this.groupBox9.TabIndex = 2;
			this.groupBox9.Text = "同じ名前のファイルがある場合";
			// 
			// radioButton_add4digit_first
			// 
			this.radioButton_add4digit_first.Location = new System.Drawing.Point(10, 18);
			this.radioButton_add4digit_first.Name = "radioButton_add4digit_first";
			this.radioButton_add4digit_first.Size = new System.Drawing.Size(190, 20);
			this.radioButton_add4digit_first.TabIndex = 0;
			this.radioButton_add4digit_first.Text = "4桁の番号を先頭に付ける";
			this.radioButton_add4digit_first.UseVisualStyleBackColor = true;
			// 
			// radioButton_add4digit_end
			// 
			this.radioButton_add4digit_end.Checked = true;
			this.radioButton_add4digit_end.Location = new System.Drawing.Point(210, 18);
			this.radioButton_add4digit_end.Name = "radioButton_add4digit_end";
			this.radioButton_add4digit_end.Size = new System.Drawing.Size(190, 20);
			this.radioButton_add4digit_end.TabIndex = 1;
			this.radioButton_add4digit_end.Text = "4桁の番号を末尾に付ける";
			this.radioButton_add4digit_end.UseVisualStyleBackColor = true;
			// 
			// radioButton_confirm_overwrite
			// 
			this.radioButton_confirm_overwrite.Location = new System.Drawing.Point(410, 18);
			this.radioButton_confirm_overwrite.Name = "radioButton_confirm_overwrite";
			this.radioButton_confirm_overwrite.Size = new System.Drawing.Size(190, 20);
			this.radioButton_confirm_overwrite.TabIndex = 2;
			this.radioButton_confirm_overwrite.Text = "整理しない";
			this.radioButton_confirm_overwrite.UseVisualStyleBackColor = true;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.radioButton_move_normal);
			this.groupBox10.Controls.Add(this.radioButton_move_force);
			this.groupBox10.Controls.Add(this.radioButton_copy);
			this.groupBox10.Location = new System.Drawing.Point(8, 336);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(620, 50);
			this.groupBox10.TabIndex = 3;
			this.groupBox10.Text = "整理の方法";
			// 
			// radioButton_move_normal
			// 
			this.radioButton_move_normal.Checked = true;
			this.radioButton_move_normal.Location = new System.Drawing.Point(10, 18);
			this.radioButton_move_normal.Name = "radioButton_move_normal";
			this.radioButton_move_normal.Size = new System.Drawing.Size(190, 20);
			this.radioButton_move_normal.TabIndex = 0;
			this.radioButton_move_normal.Text = "移動（読み取り専用は残す）";
			this.radioButton_move_normal.UseVisualStyleBackColor = true;
			// 
			// radioButton_move_force
			// 
			this.radioButton_move_force.Location = new System.Drawing.Point(210, 18);
			this.radioButton_move_force.Name = "radioButton_move_force";
			this.radioButton_move_force.Size = new System.Drawing.Size(190, 20);
			this.radioButton_move_force.TabIndex = 1;
			this.radioButton_move_force.Text = "強制移動";
			this.radioButton_move_force.UseVisualStyleBackColor = true;
			// 
			// radioButton_copy
			// 
			this.radioButton_copy.Location = new System.Drawing.Point(410, 18);
			this.radioButton_copy.Name = "radioButton_copy";
			this.radioButton_copy.Size = new System.Drawing.Size(190, 20);
			this.radioButton_copy.TabIndex = 2;
			this.radioButton_copy.Text = "コピー";
			this.radioButton_copy.UseVisualStyleBackColor = true;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.label13);
			this.groupBox11.Controls.Add(this.comboBox_mouse_left_click);
			this.groupBox11.Controls.Add(this.label14);
			this.groupBox11.Controls.Add(this.comboBox_mouse_left_doubleclick);
			this.groupBox11.Location = new System.Drawing.Point(8, 392);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(620, 80);
			this.groupBox11.TabIndex = 4;
			this.groupBox11.Text = "マウスの左ボタン";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(10, 23);
			this.label13.Name = "label13";
			this.label13.TabIndex = 0;
			this.label13.Text = "クリック";
			// 
			// comboBox_mouse_left_click
			// 
			this.comboBox_mouse_left_click.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_mouse_left_click.FormattingEnabled = true;
			this.comboBox_mouse_left_click.Items.AddRange(new object[] {
				"プレビュー",
				"デフォルトの整理先フォルダへ整理",
				"ごみ箱へ移動",
				"何もしない"});
			this.comboBox_mouse_left_click.Location = new System.Drawing.Point(120, 20);
			this.comboBox_mouse_left_click.Name = "comboBox_mouse_left_click";
			this.comboBox_mouse_left_click.Size = new System.Drawing.Size(260, 20);
			this.comboBox_mouse_left_click.TabIndex = 1;
			this.comboBox_mouse_left_click.Text = "プレビュー";
			this.comboBox_mouse_left_click.SelectedIndexChanged += new System.EventHandler(this.comboBox_mouse_left_click_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 53);
			this.label14.Name = "label14";
			this.label14.TabIndex = 2;
			this.label14.Text = "ダブルクリック";
			// 
			// comboBox_mouse_left_doubleclick
			// 
			this.comboBox_mouse_left_doubleclick.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_mouse_left_doubleclick.FormattingEnabled = true;
			this.comboBox_mouse_left_doubleclick.Items.AddRange(new object[] {
				"画像を開く",
				"デフォルトの整理先フォルダへ整理",
				"ごみ箱へ移動",
				"何もしない"});
			this.comboBox_mouse_left_doubleclick.Location = new System.Drawing.Point(120, 50);
			this.comboBox_mouse_left_doubleclick.Name = "comboBox_mouse_left_doubleclick";
			this.comboBox_mouse_left_doubleclick.Size = new System.Drawing.Size(260, 20);
			this.comboBox_mouse_left_doubleclick.TabIndex = 3;
			this.comboBox_mouse_left_doubleclick.Text = "画像を開く";
			this.comboBox_mouse_left_doubleclick.SelectedIndexChanged += new System.EventHandler(this.comboBox_mouse_left_doubleclick_SelectedIndexChanged);
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.radioButton_tool_default);
			this.groupBox12.Controls.Add(this.radioButton_tool_specified);
			this.groupBox12.Controls.Add(this.textBox_tool_path);
			this.groupBox12.Controls.Add(this.button11);
			this.groupBox12.Location = new System.Drawing.Point(8, 8);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(620, 80);
			this.groupBox12.TabIndex = 0;
			this.groupBox12.Text = "画像を開くツール";
			// 
			// radioButton_tool_default
			// 
			this.radioButton_tool_default.Checked = true;
			this.radioButton_tool_default.Location = new System.Drawing.Point(10, 18);
			this.radioButton_tool_default.Name = "radioButton_tool_default";
			this.radioButton_tool_default.Size = new System.Drawing.Size(200, 20);
			this.radioButton_tool_default.TabIndex = 0;
			this.radioButton_tool_default.Text = "既定のビューア";
			this.radioButton_tool_default.UseVisualStyleBackColor = true;
			// 
			// radioButton_tool_specified
			// 
			this.radioButton_tool_specified.Location = new System.Drawing.Point(10, 46);
			this.radioButton_tool_specified.Name = "radioButton_tool_specified";
			this.radioButton_tool_specified.Size = new System.Drawing.Size(120, 20);
			this.radioButton_tool_specified.TabIndex = 1;
			this.radioButton_tool_specified.Text = "指定したツール";
			this.radioButton_tool_specified.UseVisualStyleBackColor = true;
			// 
			// textBox_tool_path
			// 
			this.textBox_tool_path.Location = new System.Drawing.Point(140, 46);
			this.textBox_tool_path.Name = "textBox_tool_path";
			this.textBox_tool_path.Size = new System.Drawing.Size(380, 19);
			this.textBox_tool_path.TabIndex = 2;
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(530, 44);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(80, 23);
			this.button11.TabIndex = 3;
			this.button11.Text = "参照...";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.radioButton_slideshow_order_normal);
			this.groupBox13.Controls.Add(this.radioButton_slideshow_order_random);
			this.groupBox13.Location = new System.Drawing.Point(8, 94);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(300, 80);
			this.groupBox13.TabIndex = 1;
			this.groupBox13.Text = "スライドショーの順番";
			// 
			// radioButton_slideshow_order_normal
			// 
			this.radioButton_slideshow_order_normal.Checked = true;
			this.radioButton_slideshow_order_normal.Location = new System.Drawing.Point(10, 18);
			this.radioButton_slideshow_order_normal.Name = "radioButton_slideshow_order_normal";
			this.radioButton_slideshow_order_normal.Size = new System.Drawing.Size(200, 20);
			this.radioButton_slideshow_order_normal.TabIndex = 0;
			this.radioButton_slideshow_order_normal.Text = "一覧の順番";
			this.radioButton_slideshow_order_normal.UseVisualStyleBackColor = true;
			// 
			// radioButton_slideshow_order_random
			// 
			this.radioButton_slideshow_order_random.Location = new System.Drawing.Point(10, 46);
			this.radioButton_slideshow_order_random.Name = "radioButton_slideshow_order_random";
			this.radioButton_slideshow_order_random.Size = new System.Drawing.Size(200, 20);
			this.radioButton_slideshow_order_random.TabIndex = 1;
			this.radioButton_slideshow_order_random.Text = "ランダム";
			this.radioButton_slideshow_order_random.UseVisualStyleBackColor = true;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.radioButton_slideshow_max);
			this.groupBox14.Controls.Add(this.radioButton_slideshow_preview);
			this.groupBox14.Controls.Add(this.label15);
			this.groupBox14.Controls.Add(this.numericUpDown_slideshow_interval);
			this.groupBox14.Location = new System.Drawing.Point(320, 94);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(308, 80);
			this.groupBox14.TabIndex = 2;
			this.groupBox14.Text = "スライドショーの表示";
			// 
			// radioButton_slideshow_max
			// 
			this.radioButton_slideshow_max.Checked = true;
			this.radioButton_slideshow_max.Location = new System.Drawing.Point(10, 18);
			this.radioButton_slideshow_max.Name = "radioButton_slideshow_max";
			this.radioButton_slideshow_max.Size = new System.Drawing.Size(180, 20);
			this.radioButton_slideshow_max.TabIndex = 0;
			this.radioButton_slideshow_max.Text = "画面いっぱいに表示";
			this.radioButton_slideshow_max.UseVisualStyleBackColor = true;
			// 
			// radioButton_slideshow_preview
			// 
			this.radioButton_slideshow_preview.Location = new System.Drawing.Point(10, 46);
			this.radioButton_slideshow_preview.Name = "radioButton_slideshow_preview";
			this.radioButton_slideshow_preview.Size = new System.Drawing.Size(180, 20);
			this.radioButton_slideshow_preview.TabIndex = 1;
			this.radioButton_slideshow_preview.Text = "プレビュー枠に表示";
			this.radioButton_slideshow_preview.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(200, 21);
			this.label15.Name = "label15";
			this.label15.TabIndex = 2;
			this.label15.Text = "間隔（秒）";
			// 
			// numericUpDown_slideshow_interval
			// 
			this.numericUpDown_slideshow_interval.Location = new System.Drawing.Point(200, 46);
			this.numericUpDown_slideshow_interval.Name = "numericUpDown_slideshow_interval";
			this.numericUpDown_slideshow_interval.Maximum = new decimal(new int[] {
				3600,
				0,
				0,
				0});
			this.numericUpDown_slideshow_interval.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown_slideshow_interval.Size = new System.Drawing.Size(60, 19);
			this.numericUpDown_slideshow_interval.TabIndex = 3;
			this.numericUpDown_slideshow_interval.Value = new decimal(new int[] {
				3,
				0,
				0,
				0});
			// 
			// checkBox_empty_trashbox
			// 
			this.checkBox_empty_trashbox.Location = new System.Drawing.Point(18, 186);
			this.checkBox_empty_trashbox.Name = "checkBox_empty_trashbox";
			this.checkBox_empty_trashbox.Size = new System.Drawing.Size(300, 20);
			this.checkBox_empty_trashbox.TabIndex = 3;
			this.checkBox_empty_trashbox.Text = "終了時にごみ箱を空にするか尋ねる";
			this.checkBox_empty_trashbox.UseVisualStyleBackColor = true;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(18, 219);
			this.label16.Name = "label16";
			this.label16.TabIndex = 4;
			this.label16.Text = "設定ファイル：";
			// 
			// label_inifile
			// 
			this.label_inifile.AutoSize = true;
			this.label_inifile.Location = new System.Drawing.Point(110, 219);
			this.label_inifile.Name = "label_inifile";
			this.label_inifile.TabIndex = 5;
			this.label_inifile.Text = "";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(18, 246);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabIndex = 6;
			this.linkLabel1.Text = "ホームページ";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label_argv
			// 
			this.label_argv.AutoSize = true;
			this.label_argv.Location = new System.Drawing.Point(0, 0);
			this.label_argv.Name = "label_argv";
			this.label_argv.TabIndex = 3;
			this.label_argv.Visible = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::gally.Properties.Resources.gally_blank;
			this.pictureBox5.Location = new System.Drawing.Point(0, 0);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(16, 16);
			this.pictureBox5.TabIndex = 4;
			this.pictureBox5.TabStop = false;
			this.pictureBox5.Visible = false;
			// 
			// pictureBox_noimage
			// 
			this.pictureBox_noimage.Image = global::gally.Properties.Resources.gally_noimage;
			this.pictureBox_noimage.Location = new System.Drawing.Point(0, 0);
			this.pictureBox_noimage.Name = "pictureBox_noimage";
			this.pictureBox_noimage.Size = new System.Drawing.Size(16, 16);
			this.pictureBox_noimage.TabIndex = 4;
			this.pictureBox_noimage.TabStop = false;
			this.pictureBox_noimage.Visible = false;
			// 
			// pictureBox_tmp
			// 
			this.pictureBox_tmp.Location = new System.Drawing.Point(0, 0);
			this.pictureBox_tmp.Name = "pictureBox_tmp";
			this.pictureBox_tmp.Size = new System.Drawing.Size(16, 16);
			this.pictureBox_tmp.TabIndex = 4;
			this.pictureBox_tmp.TabStop = false;
			this.pictureBox_tmp.Visible = false;
			// 
			// pictureBox_tmp2
			// 
			this.pictureBox_tmp2.Location = new System.Drawing.Point(0, 0);
			this.pictureBox_tmp2.Name = "pictureBox_tmp2";
			this.pictureBox_tmp2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox_tmp2.TabIndex = 4;
			this.pictureBox_tmp2.TabStop = false;
			this.pictureBox_tmp2.Visible = false;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.Controls.Add(this.tabControl_main);
			this.Controls.Add(this.label_argv);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox_noimage);
			this.Controls.Add(this.pictureBox_tmp);
			this.Controls.Add(this.pictureBox_tmp2);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.statusStrip1);
			this.Name = "Form1";
			this.Text = "楽々画像整理 GALLY";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_tmp2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_tmp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_noimage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_slideshow_interval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_default_folder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_thumbsize_height)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_thumbsize_width)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_max)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_slideshow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable_files)).EndInit();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl_main.ResumeLayout(false);
			this.contextMenuStrip_file.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ImageList imageList_thumb;
		private System.Windows.Forms.Timer timer_slideshow;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_select_folder;
		private System.Windows.Forms.OpenFileDialog openFileDialog_select_tool;
		private System.Windows.Forms.ToolStripMenuItem folder1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folder2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folder3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folder4ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folder5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem folder6ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_move_all;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_preview1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_preview2;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_preview3;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_delete_all;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton2;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton3;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_info;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripMenuItem プレビューToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 画像を開くToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_context_folder1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_context_folder2;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_context_folder3;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_context_folder4;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_context_folder5;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_context_folder6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_context_trash;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_file;
		private System.Data.DataTable dataTable_files;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Windows.Forms.TabControl tabControl_main;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.PictureBox pictureBox_slideshow;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TreeView treeView_folder;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.ListView listView_file;
		private System.Windows.Forms.PictureBox pictureBox_preview;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBox_searchpattern;
		private System.Windows.Forms.Button button_default_exp;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBox_filter_size;
		private System.Windows.Forms.TextBox textBox_filesize_from;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_filesize_to;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBox_filter_name;
		private System.Windows.Forms.TextBox textBox_filter_name;
		private System.Windows.Forms.CheckBox checkBox_filter_date;
		private System.Windows.Forms.DateTimePicker dateTimePicker_from;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dateTimePicker_to;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox checkBox_maxfilenum;
		private System.Windows.Forms.TextBox textBox_maxfilenum;
		private System.Windows.Forms.CheckBox checkBox_time_max;
		private System.Windows.Forms.NumericUpDown numericUpDown_time_max;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButton_sort_folder_up;
		private System.Windows.Forms.RadioButton radioButton_sort_folder_down;
		private System.Windows.Forms.RadioButton radioButton_sort_date_up;
		private System.Windows.Forms.RadioButton radioButton_sort_date_down;
		private System.Windows.Forms.RadioButton radioButton_sort_size_up;
		private System.Windows.Forms.RadioButton radioButton_sort_size_down;
		private System.Windows.Forms.RadioButton radioButton_sort_name_up;
		private System.Windows.Forms.RadioButton radioButton_sort_name_down;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton radioButton_thumb_size160;
		private System.Windows.Forms.RadioButton radioButton_thumb_size120;
		private System.Windows.Forms.RadioButton radioButton_thumb_size80;
		private System.Windows.Forms.RadioButton radioButton_thumb_size60;
		private System.Windows.Forms.RadioButton radioButton_thumb_size_free;
		private System.Windows.Forms.RadioButton radioButton_thumb_noimage;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericUpDown_thumbsize_width;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numericUpDown_thumbsize_height;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton radioButton_preview_stretch;
		private System.Windows.Forms.RadioButton radioButton_preview_stretch_all;
		private System.Windows.Forms.RadioButton radioButton_preview_original;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox_folder1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBox_folder2;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBox_folder3;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox_folder4;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox_folder5;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBox_folder6;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown numericUpDown_default_folder;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton radioButton_use_original_filename;
		private System.Windows.Forms.RadioButton radioButton_use_specified_filename;
		private System.Windows.Forms.TextBox textBox_filename;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RadioButton radioButton_add4digit_first;
		private System.Windows.Forms.RadioButton radioButton_add4digit_end;
		private System.Windows.Forms.RadioButton radioButton_confirm_overwrite;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.RadioButton radioButton_move_normal;
		private System.Windows.Forms.RadioButton radioButton_move_force;
		private System.Windows.Forms.RadioButton radioButton_copy;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboBox_mouse_left_click;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox comboBox_mouse_left_doubleclick;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.RadioButton radioButton_tool_default;
		private System.Windows.Forms.RadioButton radioButton_tool_specified;
		private System.Windows.Forms.TextBox textBox_tool_path;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.RadioButton radioButton_slideshow_order_normal;
		private System.Windows.Forms.RadioButton radioButton_slideshow_order_random;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.RadioButton radioButton_slideshow_max;
		private System.Windows.Forms.RadioButton radioButton_slideshow_preview;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown numericUpDown_slideshow_interval;
		private System.Windows.Forms.CheckBox checkBox_empty_trashbox;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label_inifile;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label_argv;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox_noimage;
		private System.Windows.Forms.PictureBox pictureBox_tmp;
		private System.Windows.Forms.PictureBox pictureBox_tmp2;
	}
}
