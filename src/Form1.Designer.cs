namespace prism_stats
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Button btn_exit;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.FolderList = new System.Windows.Forms.ListView();
            this.Filename = new System.Windows.Forms.ColumnHeader();
            this.DriveList = new System.Windows.Forms.ComboBox();
            this.AddFolderList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btn_addFile = new System.Windows.Forms.Button();
            this.btn_removeFile = new System.Windows.Forms.Button();
            this.btn_go = new System.Windows.Forms.Button();
            this.lblProcess = new System.Windows.Forms.Label();
            this.btn_upDir = new System.Windows.Forms.Button();
            this.cmbExt = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maximizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prismStatsHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutPrismStatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tab_func = new System.Windows.Forms.TabControl();
            this.tab_stats = new System.Windows.Forms.TabPage();
            this.lstvw_stats = new System.Windows.Forms.CheckedListBox();
            this.tab_operations = new System.Windows.Forms.TabPage();
            this.txtsubtract = new System.Windows.Forms.Label();
            this.txtmultiply = new System.Windows.Forms.Label();
            this.txtdivide = new System.Windows.Forms.Label();
            this.txtdelta = new System.Windows.Forms.Label();
            this.txtctok = new System.Windows.Forms.Label();
            this.txtktoc = new System.Windows.Forms.Label();
            this.txtadd = new System.Windows.Forms.Label();
            this.txt_subtract = new System.Windows.Forms.TextBox();
            this.txt_mult = new System.Windows.Forms.TextBox();
            this.txt_divide = new System.Windows.Forms.TextBox();
            this.txt_add = new System.Windows.Forms.TextBox();
            this.lstvw_operations = new System.Windows.Forms.CheckedListBox();
            this.tab_extract = new System.Windows.Forms.TabPage();
            this.btn_bypts = new System.Windows.Forms.Button();
            this.pnl_bypts = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.txt_src_shapefile = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lstvw_extract = new System.Windows.Forms.CheckedListBox();
            this.btn_check_all = new System.Windows.Forms.Button();
            this.btn_uncheck_all = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnl_options = new System.Windows.Forms.Panel();
            this.btn_right_options = new System.Windows.Forms.Button();
            this.btn_options = new System.Windows.Forms.Button();
            this.pnl_options_sel = new System.Windows.Forms.Panel();
            this.cmb_restore_options = new System.Windows.Forms.ComboBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_options_help = new System.Windows.Forms.Button();
            this.tab_options = new System.Windows.Forms.TabControl();
            this.tab_options_stats = new System.Windows.Forms.TabPage();
            this.propgrid_ini = new System.Windows.Forms.PropertyGrid();
            this.label7 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.txt_output_stats = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tab_advanced = new System.Windows.Forms.TabPage();
            this.txt_index = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_fp = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_append = new System.Windows.Forms.TextBox();
            this.rdo_append = new System.Windows.Forms.RadioButton();
            this.rdo_overwrite = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_init = new System.Windows.Forms.Label();
            this.lbl_final = new System.Windows.Forms.Label();
            this.btn_switch_files = new System.Windows.Forms.Button();
            this.menuOpenBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.lbl_calc = new System.Windows.Forms.Label();
            this.btn_calc = new System.Windows.Forms.Button();
            this.panel_calc = new System.Windows.Forms.Panel();
            this.btn_show_completed = new System.Windows.Forms.Button();
            btn_exit = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.tab_func.SuspendLayout();
            this.tab_stats.SuspendLayout();
            this.tab_operations.SuspendLayout();
            this.tab_extract.SuspendLayout();
            this.pnl_bypts.SuspendLayout();
            this.pnl_options.SuspendLayout();
            this.pnl_options_sel.SuspendLayout();
            this.tab_options.SuspendLayout();
            this.tab_options_stats.SuspendLayout();
            this.tab_advanced.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel_calc.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_exit
            // 
            btn_exit.AccessibleDescription = "exit program";
            btn_exit.AccessibleName = "exit";
            btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_exit.Location = new System.Drawing.Point(667, 526);
            btn_exit.Name = "btn_exit";
            btn_exit.Size = new System.Drawing.Size(75, 23);
            btn_exit.TabIndex = 8;
            btn_exit.Text = "E&xit";
            btn_exit.UseVisualStyleBackColor = true;
            btn_exit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FolderList
            // 
            this.FolderList.AccessibleDescription = "add files from this list (select first then use control a to add the files )";
            this.FolderList.AccessibleName = "add files list";
            this.FolderList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FolderList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Filename});
            this.FolderList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.FolderList.HideSelection = false;
            this.FolderList.Location = new System.Drawing.Point(13, 105);
            this.FolderList.MaximumSize = new System.Drawing.Size(500, 1000);
            this.FolderList.MinimumSize = new System.Drawing.Size(180, 394);
            this.FolderList.Name = "FolderList";
            this.FolderList.Size = new System.Drawing.Size(180, 394);
            this.FolderList.TabIndex = 4;
            this.FolderList.UseCompatibleStateImageBehavior = false;
            this.FolderList.View = System.Windows.Forms.View.Details;
            this.FolderList.SelectedIndexChanged += new System.EventHandler(this.FolderList_SelectedIndexChanged);
            // 
            // Filename
            // 
            this.Filename.Width = 134;
            // 
            // DriveList
            // 
            this.DriveList.AccessibleDescription = "select the drive letter where prism data is stored";
            this.DriveList.AccessibleName = "drive letter";
            this.DriveList.FormattingEnabled = true;
            this.DriveList.Location = new System.Drawing.Point(139, 58);
            this.DriveList.Name = "DriveList";
            this.DriveList.Size = new System.Drawing.Size(53, 21);
            this.DriveList.TabIndex = 3;
            this.DriveList.SelectedIndexChanged += new System.EventHandler(this.DriveList_SelectedIndexChanged);
            // 
            // AddFolderList
            // 
            this.AddFolderList.AccessibleDescription = "files from which statistical properties will be computed ( use control r to remove" +
                " selected files)";
            this.AddFolderList.AccessibleName = "compute files list";
            this.AddFolderList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFolderList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.AddFolderList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.AddFolderList.Location = new System.Drawing.Point(279, 105);
            this.AddFolderList.MaximumSize = new System.Drawing.Size(400, 1000);
            this.AddFolderList.MinimumSize = new System.Drawing.Size(180, 394);
            this.AddFolderList.Name = "AddFolderList";
            this.AddFolderList.Size = new System.Drawing.Size(180, 394);
            this.AddFolderList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.AddFolderList.TabIndex = 7;
            this.AddFolderList.UseCompatibleStateImageBehavior = false;
            this.AddFolderList.View = System.Windows.Forms.View.Details;
            this.AddFolderList.SelectedIndexChanged += new System.EventHandler(this.AddFolderList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 134;
            // 
            // btn_addFile
            // 
            this.btn_addFile.AccessibleDescription = "press this button to add selected files, ";
            this.btn_addFile.AccessibleName = "add files button";
            this.btn_addFile.Enabled = false;
            this.btn_addFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addFile.Location = new System.Drawing.Point(209, 263);
            this.btn_addFile.Name = "btn_addFile";
            this.btn_addFile.Size = new System.Drawing.Size(58, 23);
            this.btn_addFile.TabIndex = 5;
            this.btn_addFile.Text = "->";
            this.btn_addFile.UseVisualStyleBackColor = true;
            this.btn_addFile.Click += new System.EventHandler(this.btn_addFile_Click);
            // 
            // btn_removeFile
            // 
            this.btn_removeFile.AccessibleDescription = "press this button to remove added files (they must be selected first)";
            this.btn_removeFile.AccessibleName = "remove files button";
            this.btn_removeFile.Enabled = false;
            this.btn_removeFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_removeFile.Location = new System.Drawing.Point(209, 292);
            this.btn_removeFile.Name = "btn_removeFile";
            this.btn_removeFile.Size = new System.Drawing.Size(58, 23);
            this.btn_removeFile.TabIndex = 6;
            this.btn_removeFile.Text = "<-";
            this.btn_removeFile.UseVisualStyleBackColor = true;
            this.btn_removeFile.Click += new System.EventHandler(this.btn_removeFile_Click);
            // 
            // btn_go
            // 
            this.btn_go.AccessibleDescription = "press this button to compute selected statistical properties";
            this.btn_go.AccessibleName = "go";
            this.btn_go.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_go.BackColor = System.Drawing.SystemColors.Menu;
            this.btn_go.Enabled = false;
            this.btn_go.Location = new System.Drawing.Point(563, 437);
            this.btn_go.Name = "btn_go";
            this.btn_go.Size = new System.Drawing.Size(75, 45);
            this.btn_go.TabIndex = 11;
            this.btn_go.Text = "&Go!";
            this.btn_go.UseVisualStyleBackColor = false;
            this.btn_go.Click += new System.EventHandler(this.btn_go_Click);
            // 
            // lblProcess
            // 
            this.lblProcess.AutoSize = true;
            this.lblProcess.Location = new System.Drawing.Point(276, 85);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(62, 13);
            this.lblProcess.TabIndex = 10;
            this.lblProcess.Text = "Target files:";
            // 
            // btn_upDir
            // 
            this.btn_upDir.AccessibleDescription = "go back one directory";
            this.btn_upDir.AccessibleName = "up directory";
            this.btn_upDir.Image = ((System.Drawing.Image)(resources.GetObject("btn_upDir.Image")));
            this.btn_upDir.Location = new System.Drawing.Point(13, 50);
            this.btn_upDir.Name = "btn_upDir";
            this.btn_upDir.Size = new System.Drawing.Size(33, 31);
            this.btn_upDir.TabIndex = 1;
            this.btn_upDir.UseVisualStyleBackColor = true;
            this.btn_upDir.Click += new System.EventHandler(this.btn_upDir_Click);
            // 
            // cmbExt
            // 
            this.cmbExt.AccessibleDescription = "choose the file extension you would like to filter by";
            this.cmbExt.AccessibleName = "file extension";
            this.cmbExt.FormattingEnabled = true;
            this.cmbExt.Location = new System.Drawing.Point(65, 58);
            this.cmbExt.MaxDropDownItems = 14;
            this.cmbExt.Name = "cmbExt";
            this.cmbExt.Size = new System.Drawing.Size(54, 21);
            this.cmbExt.TabIndex = 2;
            this.cmbExt.SelectedIndexChanged += new System.EventHandler(this.cmbExt_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(742, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripSeparator6,
            this.addMenuItem,
            this.removeMenuItem,
            this.toolStripSeparator5,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(158, 6);
            // 
            // addMenuItem
            // 
            this.addMenuItem.Enabled = false;
            this.addMenuItem.Name = "addMenuItem";
            this.addMenuItem.Size = new System.Drawing.Size(161, 22);
            this.addMenuItem.Text = "&Add (ctrl-D)";
            this.addMenuItem.Click += new System.EventHandler(this.addMenuItem_Click);
            // 
            // removeMenuItem
            // 
            this.removeMenuItem.Enabled = false;
            this.removeMenuItem.Name = "removeMenuItem";
            this.removeMenuItem.Size = new System.Drawing.Size(161, 22);
            this.removeMenuItem.Text = "&Remove (ctrl-R)";
            this.removeMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(158, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.exitToolStripMenuItem1.Text = "E&xit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statisticsToolStripMenuItem,
            this.systemToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.optionsToolStripMenuItem.Text = "&Configure";
            // 
            // statisticsToolStripMenuItem
            // 
            this.statisticsToolStripMenuItem.Name = "statisticsToolStripMenuItem";
            this.statisticsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.statisticsToolStripMenuItem.Text = "&Options";
            this.statisticsToolStripMenuItem.Click += new System.EventHandler(this.statisticsToolStripMenuItem_Click);
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.soundToolStripMenuItem});
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.systemToolStripMenuItem.Text = "S&ystem";
            // 
            // soundToolStripMenuItem
            // 
            this.soundToolStripMenuItem.Name = "soundToolStripMenuItem";
            this.soundToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.soundToolStripMenuItem.Text = "S&ound";
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minimizeToolStripMenuItem,
            this.maximizeToolStripMenuItem,
            this.normalToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.windowToolStripMenuItem.Text = "&Window";
            // 
            // minimizeToolStripMenuItem
            // 
            this.minimizeToolStripMenuItem.Name = "minimizeToolStripMenuItem";
            this.minimizeToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.minimizeToolStripMenuItem.Text = "&Minimize";
            this.minimizeToolStripMenuItem.Click += new System.EventHandler(this.minimizeToolStripMenuItem_Click);
            // 
            // maximizeToolStripMenuItem
            // 
            this.maximizeToolStripMenuItem.Name = "maximizeToolStripMenuItem";
            this.maximizeToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.maximizeToolStripMenuItem.Text = "Ma&ximize";
            this.maximizeToolStripMenuItem.Click += new System.EventHandler(this.maximizeToolStripMenuItem_Click);
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.normalToolStripMenuItem.Text = "&Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prismStatsHelpToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutPrismStatsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // prismStatsHelpToolStripMenuItem
            // 
            this.prismStatsHelpToolStripMenuItem.Name = "prismStatsHelpToolStripMenuItem";
            this.prismStatsHelpToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.prismStatsHelpToolStripMenuItem.Text = "&GridCalc Help";
            this.prismStatsHelpToolStripMenuItem.Click += new System.EventHandler(this.prismStatsHelpToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(153, 6);
            // 
            // aboutPrismStatsToolStripMenuItem
            // 
            this.aboutPrismStatsToolStripMenuItem.Name = "aboutPrismStatsToolStripMenuItem";
            this.aboutPrismStatsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.aboutPrismStatsToolStripMenuItem.Text = "&About GridCalc";
            this.aboutPrismStatsToolStripMenuItem.Click += new System.EventHandler(this.aboutPrismStatsToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(136, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Drive letter";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "File extension";
            // 
            // tab_func
            // 
            this.tab_func.Controls.Add(this.tab_stats);
            this.tab_func.Controls.Add(this.tab_operations);
            this.tab_func.Controls.Add(this.tab_extract);
            this.tab_func.Enabled = false;
            this.tab_func.Location = new System.Drawing.Point(505, 84);
            this.tab_func.Name = "tab_func";
            this.tab_func.SelectedIndex = 0;
            this.tab_func.Size = new System.Drawing.Size(200, 325);
            this.tab_func.TabIndex = 8;
            // 
            // tab_stats
            // 
            this.tab_stats.Controls.Add(this.lstvw_stats);
            this.tab_stats.Location = new System.Drawing.Point(4, 22);
            this.tab_stats.Name = "tab_stats";
            this.tab_stats.Padding = new System.Windows.Forms.Padding(3);
            this.tab_stats.Size = new System.Drawing.Size(192, 299);
            this.tab_stats.TabIndex = 0;
            this.tab_stats.Text = "Statistics";
            this.tab_stats.UseVisualStyleBackColor = true;
            this.tab_stats.Click += new System.EventHandler(this.tab_stats_Click);
            // 
            // lstvw_stats
            // 
            this.lstvw_stats.CheckOnClick = true;
            this.lstvw_stats.FormattingEnabled = true;
            this.lstvw_stats.Location = new System.Drawing.Point(0, 0);
            this.lstvw_stats.Name = "lstvw_stats";
            this.lstvw_stats.Size = new System.Drawing.Size(206, 304);
            this.lstvw_stats.TabIndex = 0;
            this.lstvw_stats.ThreeDCheckBoxes = true;
            this.lstvw_stats.SelectedIndexChanged += new System.EventHandler(this.lstvw_stats_SelectedIndexChanged_1);
            // 
            // tab_operations
            // 
            this.tab_operations.Controls.Add(this.txtsubtract);
            this.tab_operations.Controls.Add(this.txtmultiply);
            this.tab_operations.Controls.Add(this.txtdivide);
            this.tab_operations.Controls.Add(this.txtdelta);
            this.tab_operations.Controls.Add(this.txtctok);
            this.tab_operations.Controls.Add(this.txtktoc);
            this.tab_operations.Controls.Add(this.txtadd);
            this.tab_operations.Controls.Add(this.txt_subtract);
            this.tab_operations.Controls.Add(this.txt_mult);
            this.tab_operations.Controls.Add(this.txt_divide);
            this.tab_operations.Controls.Add(this.txt_add);
            this.tab_operations.Controls.Add(this.lstvw_operations);
            this.tab_operations.Location = new System.Drawing.Point(4, 22);
            this.tab_operations.Name = "tab_operations";
            this.tab_operations.Padding = new System.Windows.Forms.Padding(3);
            this.tab_operations.Size = new System.Drawing.Size(192, 299);
            this.tab_operations.TabIndex = 1;
            this.tab_operations.Text = "Operations";
            this.tab_operations.UseVisualStyleBackColor = true;
            // 
            // txtsubtract
            // 
            this.txtsubtract.BackColor = System.Drawing.Color.Gainsboro;
            this.txtsubtract.Location = new System.Drawing.Point(17, 91);
            this.txtsubtract.Name = "txtsubtract";
            this.txtsubtract.Size = new System.Drawing.Size(10, 14);
            this.txtsubtract.TabIndex = 26;
            // 
            // txtmultiply
            // 
            this.txtmultiply.BackColor = System.Drawing.Color.Gainsboro;
            this.txtmultiply.Location = new System.Drawing.Point(17, 76);
            this.txtmultiply.Name = "txtmultiply";
            this.txtmultiply.Size = new System.Drawing.Size(10, 14);
            this.txtmultiply.TabIndex = 26;
            // 
            // txtdivide
            // 
            this.txtdivide.BackColor = System.Drawing.Color.Gainsboro;
            this.txtdivide.Location = new System.Drawing.Point(17, 61);
            this.txtdivide.Name = "txtdivide";
            this.txtdivide.Size = new System.Drawing.Size(10, 14);
            this.txtdivide.TabIndex = 26;
            // 
            // txtdelta
            // 
            this.txtdelta.BackColor = System.Drawing.Color.White;
            this.txtdelta.Location = new System.Drawing.Point(17, 47);
            this.txtdelta.Name = "txtdelta";
            this.txtdelta.Size = new System.Drawing.Size(10, 14);
            this.txtdelta.TabIndex = 27;
            // 
            // txtctok
            // 
            this.txtctok.BackColor = System.Drawing.Color.Gainsboro;
            this.txtctok.Location = new System.Drawing.Point(17, 32);
            this.txtctok.Name = "txtctok";
            this.txtctok.Size = new System.Drawing.Size(10, 14);
            this.txtctok.TabIndex = 27;
            // 
            // txtktoc
            // 
            this.txtktoc.BackColor = System.Drawing.Color.Gainsboro;
            this.txtktoc.Location = new System.Drawing.Point(17, 17);
            this.txtktoc.Name = "txtktoc";
            this.txtktoc.Size = new System.Drawing.Size(10, 14);
            this.txtktoc.TabIndex = 26;
            // 
            // txtadd
            // 
            this.txtadd.BackColor = System.Drawing.Color.Gainsboro;
            this.txtadd.Location = new System.Drawing.Point(17, 2);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(10, 14);
            this.txtadd.TabIndex = 25;
            // 
            // txt_subtract
            // 
            this.txt_subtract.Location = new System.Drawing.Point(89, 91);
            this.txt_subtract.Multiline = true;
            this.txt_subtract.Name = "txt_subtract";
            this.txt_subtract.Size = new System.Drawing.Size(100, 16);
            this.txt_subtract.TabIndex = 24;
            this.txt_subtract.Visible = false;
            this.txt_subtract.TextChanged += new System.EventHandler(this.txt_subtract_TextChanged);
            // 
            // txt_mult
            // 
            this.txt_mult.Location = new System.Drawing.Point(89, 76);
            this.txt_mult.Multiline = true;
            this.txt_mult.Name = "txt_mult";
            this.txt_mult.Size = new System.Drawing.Size(100, 16);
            this.txt_mult.TabIndex = 23;
            this.txt_mult.Visible = false;
            this.txt_mult.TextChanged += new System.EventHandler(this.txt_mult_TextChanged);
            // 
            // txt_divide
            // 
            this.txt_divide.Location = new System.Drawing.Point(89, 61);
            this.txt_divide.Multiline = true;
            this.txt_divide.Name = "txt_divide";
            this.txt_divide.Size = new System.Drawing.Size(100, 16);
            this.txt_divide.TabIndex = 22;
            this.txt_divide.Visible = false;
            this.txt_divide.TextChanged += new System.EventHandler(this.txt_divide_TextChanged);
            // 
            // txt_add
            // 
            this.txt_add.Location = new System.Drawing.Point(89, 2);
            this.txt_add.Multiline = true;
            this.txt_add.Name = "txt_add";
            this.txt_add.Size = new System.Drawing.Size(100, 16);
            this.txt_add.TabIndex = 21;
            this.txt_add.Visible = false;
            this.txt_add.TextChanged += new System.EventHandler(this.txt_add_TextChanged);
            // 
            // lstvw_operations
            // 
            this.lstvw_operations.CheckOnClick = true;
            this.lstvw_operations.FormattingEnabled = true;
            this.lstvw_operations.Location = new System.Drawing.Point(0, -1);
            this.lstvw_operations.Name = "lstvw_operations";
            this.lstvw_operations.Size = new System.Drawing.Size(192, 304);
            this.lstvw_operations.TabIndex = 20;
            this.lstvw_operations.ThreeDCheckBoxes = true;
            this.lstvw_operations.SelectedIndexChanged += new System.EventHandler(this.lstvw_operations_SelectedIndexChanged);
            // 
            // tab_extract
            // 
            this.tab_extract.Controls.Add(this.btn_bypts);
            this.tab_extract.Controls.Add(this.pnl_bypts);
            this.tab_extract.Controls.Add(this.lstvw_extract);
            this.tab_extract.Location = new System.Drawing.Point(4, 22);
            this.tab_extract.Name = "tab_extract";
            this.tab_extract.Padding = new System.Windows.Forms.Padding(3);
            this.tab_extract.Size = new System.Drawing.Size(192, 299);
            this.tab_extract.TabIndex = 2;
            this.tab_extract.Text = "Extraction";
            this.tab_extract.UseVisualStyleBackColor = true;
            // 
            // btn_bypts
            // 
            this.btn_bypts.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_bypts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_bypts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bypts.Image = global::prism_stats.Properties.Resources.up_arrow2;
            this.btn_bypts.Location = new System.Drawing.Point(171, 2);
            this.btn_bypts.Name = "btn_bypts";
            this.btn_bypts.Size = new System.Drawing.Size(19, 15);
            this.btn_bypts.TabIndex = 21;
            this.btn_bypts.UseVisualStyleBackColor = true;
            this.btn_bypts.Visible = false;
            this.btn_bypts.Click += new System.EventHandler(this.btn_bypts_Click);
            // 
            // pnl_bypts
            // 
            this.pnl_bypts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_bypts.Controls.Add(this.button1);
            this.pnl_bypts.Controls.Add(this.txt_src_shapefile);
            this.pnl_bypts.Controls.Add(this.label3);
            this.pnl_bypts.Location = new System.Drawing.Point(17, 18);
            this.pnl_bypts.Name = "pnl_bypts";
            this.pnl_bypts.Size = new System.Drawing.Size(173, 53);
            this.pnl_bypts.TabIndex = 18;
            this.pnl_bypts.Visible = false;
            // 
            // button1
            // 
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(145, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 23);
            this.button1.TabIndex = 2;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txt_src_shapefile
            // 
            this.txt_src_shapefile.Location = new System.Drawing.Point(6, 22);
            this.txt_src_shapefile.Name = "txt_src_shapefile";
            this.txt_src_shapefile.Size = new System.Drawing.Size(132, 20);
            this.txt_src_shapefile.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Source shapefile:";
            // 
            // lstvw_extract
            // 
            this.lstvw_extract.CheckOnClick = true;
            this.lstvw_extract.FormattingEnabled = true;
            this.lstvw_extract.Location = new System.Drawing.Point(0, 0);
            this.lstvw_extract.Name = "lstvw_extract";
            this.lstvw_extract.Size = new System.Drawing.Size(192, 304);
            this.lstvw_extract.TabIndex = 20;
            this.lstvw_extract.ThreeDCheckBoxes = true;
            this.lstvw_extract.SelectedIndexChanged += new System.EventHandler(this.lstvw_extract_SelectedIndexChanged);
            // 
            // btn_check_all
            // 
            this.btn_check_all.Enabled = false;
            this.btn_check_all.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_check_all.Location = new System.Drawing.Point(517, 408);
            this.btn_check_all.Name = "btn_check_all";
            this.btn_check_all.Size = new System.Drawing.Size(80, 23);
            this.btn_check_all.TabIndex = 9;
            this.btn_check_all.Text = "Check Visible";
            this.btn_check_all.UseVisualStyleBackColor = true;
            this.btn_check_all.Visible = false;
            this.btn_check_all.Click += new System.EventHandler(this.btn_check_all_Click);
            // 
            // btn_uncheck_all
            // 
            this.btn_uncheck_all.Enabled = false;
            this.btn_uncheck_all.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_uncheck_all.Location = new System.Drawing.Point(600, 408);
            this.btn_uncheck_all.Name = "btn_uncheck_all";
            this.btn_uncheck_all.Size = new System.Drawing.Size(94, 23);
            this.btn_uncheck_all.TabIndex = 10;
            this.btn_uncheck_all.Text = "Uncheck Visible";
            this.btn_uncheck_all.UseVisualStyleBackColor = true;
            this.btn_uncheck_all.Visible = false;
            this.btn_uncheck_all.Click += new System.EventHandler(this.btn_uncheck_all_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "*.shp";
            // 
            // pnl_options
            // 
            this.pnl_options.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_options.Controls.Add(this.btn_right_options);
            this.pnl_options.Controls.Add(this.btn_options);
            this.pnl_options.Location = new System.Drawing.Point(442, 107);
            this.pnl_options.Name = "pnl_options";
            this.pnl_options.Size = new System.Drawing.Size(62, 20);
            this.pnl_options.TabIndex = 18;
            this.pnl_options.Visible = false;
            this.pnl_options.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_options_Paint);
            // 
            // btn_right_options
            // 
            this.btn_right_options.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_right_options.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_right_options.Image = ((System.Drawing.Image)(resources.GetObject("btn_right_options.Image")));
            this.btn_right_options.Location = new System.Drawing.Point(-1, -1);
            this.btn_right_options.Name = "btn_right_options";
            this.btn_right_options.Size = new System.Drawing.Size(13, 20);
            this.btn_right_options.TabIndex = 1;
            this.btn_right_options.UseVisualStyleBackColor = false;
            this.btn_right_options.Click += new System.EventHandler(this.btn_right_options_Click);
            // 
            // btn_options
            // 
            this.btn_options.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_options.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_options.Image = ((System.Drawing.Image)(resources.GetObject("btn_options.Image")));
            this.btn_options.Location = new System.Drawing.Point(14, 2);
            this.btn_options.Name = "btn_options";
            this.btn_options.Size = new System.Drawing.Size(44, 15);
            this.btn_options.TabIndex = 0;
            this.btn_options.UseVisualStyleBackColor = true;
            this.btn_options.Click += new System.EventHandler(this.btn_options_Click);
            // 
            // pnl_options_sel
            // 
            this.pnl_options_sel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_options_sel.Controls.Add(this.cmb_restore_options);
            this.pnl_options_sel.Controls.Add(this.btn_close);
            this.pnl_options_sel.Controls.Add(this.btn_options_help);
            this.pnl_options_sel.Controls.Add(this.tab_options);
            this.pnl_options_sel.Location = new System.Drawing.Point(264, 126);
            this.pnl_options_sel.Name = "pnl_options_sel";
            this.pnl_options_sel.Size = new System.Drawing.Size(240, 305);
            this.pnl_options_sel.TabIndex = 19;
            this.pnl_options_sel.Visible = false;
            // 
            // cmb_restore_options
            // 
            this.cmb_restore_options.FormattingEnabled = true;
            this.cmb_restore_options.Items.AddRange(new object[] {
            "Current ",
            "Previous ",
            "Default "});
            this.cmb_restore_options.Location = new System.Drawing.Point(83, 277);
            this.cmb_restore_options.Name = "cmb_restore_options";
            this.cmb_restore_options.Size = new System.Drawing.Size(74, 21);
            this.cmb_restore_options.TabIndex = 15;
            this.cmb_restore_options.Text = "Restore";
            this.cmb_restore_options.SelectedIndexChanged += new System.EventHandler(this.cmb_restore_options_SelectedIndexChanged);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_close.Location = new System.Drawing.Point(163, 277);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(68, 23);
            this.btn_close.TabIndex = 16;
            this.btn_close.Text = "&Close";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_options_help
            // 
            this.btn_options_help.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_options_help.Location = new System.Drawing.Point(7, 277);
            this.btn_options_help.Name = "btn_options_help";
            this.btn_options_help.Size = new System.Drawing.Size(69, 23);
            this.btn_options_help.TabIndex = 14;
            this.btn_options_help.Text = "&Help";
            this.btn_options_help.UseVisualStyleBackColor = true;
            this.btn_options_help.Click += new System.EventHandler(this.prismStatsHelpToolStripMenuItem_Click);
            // 
            // tab_options
            // 
            this.tab_options.Controls.Add(this.tab_options_stats);
            this.tab_options.Controls.Add(this.tab_advanced);
            this.tab_options.Location = new System.Drawing.Point(3, 3);
            this.tab_options.Name = "tab_options";
            this.tab_options.SelectedIndex = 0;
            this.tab_options.Size = new System.Drawing.Size(232, 268);
            this.tab_options.TabIndex = 13;
            // 
            // tab_options_stats
            // 
            this.tab_options_stats.Controls.Add(this.propgrid_ini);
            this.tab_options_stats.Controls.Add(this.label7);
            this.tab_options_stats.Controls.Add(this.button3);
            this.tab_options_stats.Controls.Add(this.txt_output_stats);
            this.tab_options_stats.Controls.Add(this.label5);
            this.tab_options_stats.Location = new System.Drawing.Point(4, 22);
            this.tab_options_stats.Name = "tab_options_stats";
            this.tab_options_stats.Padding = new System.Windows.Forms.Padding(3);
            this.tab_options_stats.Size = new System.Drawing.Size(224, 242);
            this.tab_options_stats.TabIndex = 1;
            this.tab_options_stats.Text = "Paths/Names";
            this.tab_options_stats.UseVisualStyleBackColor = true;
            // 
            // propgrid_ini
            // 
            this.propgrid_ini.HelpVisible = false;
            this.propgrid_ini.Location = new System.Drawing.Point(0, 73);
            this.propgrid_ini.Name = "propgrid_ini";
            this.propgrid_ini.Size = new System.Drawing.Size(227, 169);
            this.propgrid_ini.TabIndex = 2;
            this.propgrid_ini.ToolbarVisible = false;
            this.propgrid_ini.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propgrid_ini_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(0, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Output file names:";
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(199, 22);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(23, 23);
            this.button3.TabIndex = 8;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txt_output_stats
            // 
            this.txt_output_stats.Location = new System.Drawing.Point(9, 22);
            this.txt_output_stats.Name = "txt_output_stats";
            this.txt_output_stats.Size = new System.Drawing.Size(184, 20);
            this.txt_output_stats.TabIndex = 0;
            this.txt_output_stats.TextChanged += new System.EventHandler(this.txt_output_stats_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Output Directory:";
            // 
            // tab_advanced
            // 
            this.tab_advanced.Controls.Add(this.txt_index);
            this.tab_advanced.Controls.Add(this.label9);
            this.tab_advanced.Controls.Add(this.txt_fp);
            this.tab_advanced.Controls.Add(this.label8);
            this.tab_advanced.Controls.Add(this.groupBox2);
            this.tab_advanced.Location = new System.Drawing.Point(4, 22);
            this.tab_advanced.Name = "tab_advanced";
            this.tab_advanced.Padding = new System.Windows.Forms.Padding(3);
            this.tab_advanced.Size = new System.Drawing.Size(224, 242);
            this.tab_advanced.TabIndex = 2;
            this.tab_advanced.Text = "Advanced";
            this.tab_advanced.UseVisualStyleBackColor = true;
            // 
            // txt_index
            // 
            this.txt_index.Location = new System.Drawing.Point(12, 86);
            this.txt_index.Mask = "############";
            this.txt_index.Name = "txt_index";
            this.txt_index.Size = new System.Drawing.Size(32, 20);
            this.txt_index.TabIndex = 12;
            this.txt_index.TextChanged += new System.EventHandler(this.txt_index_MaskInputRejected);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Floating point precision ";
            // 
            // txt_fp
            // 
            this.txt_fp.Location = new System.Drawing.Point(13, 112);
            this.txt_fp.Mask = "##";
            this.txt_fp.Name = "txt_fp";
            this.txt_fp.Size = new System.Drawing.Size(20, 20);
            this.txt_fp.TabIndex = 13;
            this.txt_fp.TextChanged += new System.EventHandler(this.txt_fp_MaskInputRejected);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(50, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(152, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Index value for point extraction";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_append);
            this.groupBox2.Controls.Add(this.rdo_append);
            this.groupBox2.Controls.Add(this.rdo_overwrite);
            this.groupBox2.Location = new System.Drawing.Point(10, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 57);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Duplicate file names";
            // 
            // txt_append
            // 
            this.txt_append.Location = new System.Drawing.Point(94, 32);
            this.txt_append.MaxLength = 3;
            this.txt_append.Name = "txt_append";
            this.txt_append.Size = new System.Drawing.Size(31, 20);
            this.txt_append.TabIndex = 0;
            this.txt_append.TextChanged += new System.EventHandler(this.txt_append_TextChanged_1);
            this.txt_append.GotFocus += new System.EventHandler(this.txt_append_GotFocus);
            // 
            // rdo_append
            // 
            this.rdo_append.AutoSize = true;
            this.rdo_append.BackColor = System.Drawing.SystemColors.Control;
            this.rdo_append.Checked = true;
            this.rdo_append.Location = new System.Drawing.Point(6, 33);
            this.rdo_append.Name = "rdo_append";
            this.rdo_append.Size = new System.Drawing.Size(87, 17);
            this.rdo_append.TabIndex = 11;
            this.rdo_append.TabStop = true;
            this.rdo_append.Text = "Append with ";
            this.rdo_append.UseVisualStyleBackColor = false;
            this.rdo_append.CheckedChanged += new System.EventHandler(this.rdo_append_CheckedChanged);
            // 
            // rdo_overwrite
            // 
            this.rdo_overwrite.AutoSize = true;
            this.rdo_overwrite.Location = new System.Drawing.Point(7, 13);
            this.rdo_overwrite.Name = "rdo_overwrite";
            this.rdo_overwrite.Size = new System.Drawing.Size(70, 17);
            this.rdo_overwrite.TabIndex = 10;
            this.rdo_overwrite.Text = "Overwrite";
            this.rdo_overwrite.UseVisualStyleBackColor = true;
            this.rdo_overwrite.CheckedChanged += new System.EventHandler(this.rdo_overwrite_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Source files:";
            // 
            // lbl_init
            // 
            this.lbl_init.AutoSize = true;
            this.lbl_init.BackColor = System.Drawing.SystemColors.ControlText;
            this.lbl_init.ForeColor = System.Drawing.Color.White;
            this.lbl_init.Location = new System.Drawing.Point(232, 105);
            this.lbl_init.Name = "lbl_init";
            this.lbl_init.Size = new System.Drawing.Size(49, 13);
            this.lbl_init.TabIndex = 21;
            this.lbl_init.Text = "Initial ->  ";
            // 
            // lbl_final
            // 
            this.lbl_final.AutoSize = true;
            this.lbl_final.BackColor = System.Drawing.SystemColors.ControlText;
            this.lbl_final.ForeColor = System.Drawing.Color.PowderBlue;
            this.lbl_final.Location = new System.Drawing.Point(232, 118);
            this.lbl_final.Name = "lbl_final";
            this.lbl_final.Size = new System.Drawing.Size(50, 13);
            this.lbl_final.TabIndex = 22;
            this.lbl_final.Text = "Final  ->  ";
            // 
            // btn_switch_files
            // 
            this.btn_switch_files.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_switch_files.Image = ((System.Drawing.Image)(resources.GetObject("btn_switch_files.Image")));
            this.btn_switch_files.Location = new System.Drawing.Point(215, 105);
            this.btn_switch_files.Name = "btn_switch_files";
            this.btn_switch_files.Size = new System.Drawing.Size(17, 26);
            this.btn_switch_files.TabIndex = 12;
            this.btn_switch_files.UseVisualStyleBackColor = true;
            this.btn_switch_files.Click += new System.EventHandler(this.btn_switch_files_Click);
            // 
            // lbl_calc
            // 
            this.lbl_calc.AutoSize = true;
            this.lbl_calc.Location = new System.Drawing.Point(3, 5);
            this.lbl_calc.Name = "lbl_calc";
            this.lbl_calc.Size = new System.Drawing.Size(59, 13);
            this.lbl_calc.TabIndex = 24;
            this.lbl_calc.Text = "Calculating";
            // 
            // btn_calc
            // 
            this.btn_calc.Enabled = false;
            this.btn_calc.Location = new System.Drawing.Point(8, 23);
            this.btn_calc.Name = "btn_calc";
            this.btn_calc.Size = new System.Drawing.Size(75, 23);
            this.btn_calc.TabIndex = 27;
            this.btn_calc.Text = "Ok";
            this.btn_calc.UseVisualStyleBackColor = true;
            this.btn_calc.Click += new System.EventHandler(this.btn_calc_Click);
            // 
            // panel_calc
            // 
            this.panel_calc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_calc.Controls.Add(this.btn_show_completed);
            this.panel_calc.Controls.Add(this.lbl_calc);
            this.panel_calc.Controls.Add(this.btn_calc);
            this.panel_calc.Enabled = false;
            this.panel_calc.Location = new System.Drawing.Point(215, 27);
            this.panel_calc.Name = "panel_calc";
            this.panel_calc.Size = new System.Drawing.Size(93, 49);
            this.panel_calc.TabIndex = 26;
            this.panel_calc.Visible = false;
            // 
            // btn_show_completed
            // 
            this.btn_show_completed.Image = ((System.Drawing.Image)(resources.GetObject("btn_show_completed.Image")));
            this.btn_show_completed.Location = new System.Drawing.Point(67, 1);
            this.btn_show_completed.Name = "btn_show_completed";
            this.btn_show_completed.Size = new System.Drawing.Size(22, 19);
            this.btn_show_completed.TabIndex = 26;
            this.btn_show_completed.UseVisualStyleBackColor = true;
            this.btn_show_completed.Visible = false;
            this.btn_show_completed.Click += new System.EventHandler(this.btn_show_completed_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 549);
            this.Controls.Add(this.panel_calc);
            this.Controls.Add(this.btn_switch_files);
            this.Controls.Add(this.lbl_final);
            this.Controls.Add(this.lbl_init);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pnl_options_sel);
            this.Controls.Add(this.pnl_options);
            this.Controls.Add(this.btn_uncheck_all);
            this.Controls.Add(this.btn_check_all);
            this.Controls.Add(this.tab_func);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbExt);
            this.Controls.Add(this.btn_upDir);
            this.Controls.Add(this.lblProcess);
            this.Controls.Add(this.btn_go);
            this.Controls.Add(this.btn_removeFile);
            this.Controls.Add(this.btn_addFile);
            this.Controls.Add(this.AddFolderList);
            this.Controls.Add(btn_exit);
            this.Controls.Add(this.DriveList);
            this.Controls.Add(this.FolderList);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(1140, 768);
            this.MinimumSize = new System.Drawing.Size(750, 564);
            this.Name = "Form1";
            this.Text = "GridCalc - Beta 1.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tab_func.ResumeLayout(false);
            this.tab_stats.ResumeLayout(false);
            this.tab_operations.ResumeLayout(false);
            this.tab_operations.PerformLayout();
            this.tab_extract.ResumeLayout(false);
            this.pnl_bypts.ResumeLayout(false);
            this.pnl_bypts.PerformLayout();
            this.pnl_options.ResumeLayout(false);
            this.pnl_options_sel.ResumeLayout(false);
            this.tab_options.ResumeLayout(false);
            this.tab_options_stats.ResumeLayout(false);
            this.tab_options_stats.PerformLayout();
            this.tab_advanced.ResumeLayout(false);
            this.tab_advanced.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel_calc.ResumeLayout(false);
            this.panel_calc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
