/*
 * Lets the user browse drives and folders, move chosen files from the left source list into the
 * right target list, tick statistics, arithmetic operations and point extraction, then start an
 * external console calculator with one packed argument string. The constructor builds the lists
 * and selects a drive, and Form1_Load then calls updateOptions to fill iniArray and the option
 * controls. btn_options_close_Click writes those controls back into iniArray. gbl_Path holds the
 * folder shown on the left, and every navigation handler changes it and then calls UpdateDirectory
 * to relist it. timer1_Tick runs throughout, enabling Go, renumbering the operation order labels
 * from funcOrder and opCeiling, and polling for the console process after Go.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace prism_stats
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView FolderList;
		private System.Windows.Forms.ComboBox DriveList;
		private System.Windows.Forms.ColumnHeader Filename;
		private System.Windows.Forms.ListView AddFolderList;
		private System.Windows.Forms.Button btn_addFile;
		private System.Windows.Forms.Button btn_removeFile;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button btn_go;
		private System.Windows.Forms.Label lblProcess;
		private System.Windows.Forms.Button btn_upDir;
		private System.Windows.Forms.ComboBox cmbExt;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Entries for the extension filter combo. "*.*" is compared literally and means no
		/// filtering. Every other entry is matched with EndsWith and no dot, so "01" keeps both
		/// "tmax.01" and "tmax101".
		/// </summary>
		private string[] extString = {"*.*","txt", "asc", "01", "02", "03", "04",
										"05", "06", "07", "08", "09", "10", "11", "12","14"};
		/// <summary>
		/// Active filter text. It starts as "*.*" to agree with the constructor selecting entry 0
		/// of cmbExt.
		/// </summary>
		private string   currExtString = "*.*";

		/// <summary>
		/// Full path of filepath.txt beside the executable. btn_go_Click writes one target file per
		/// line into it, swaps its spaces for "*" while building the arguments, and swaps them back
		/// afterwards.
		/// </summary>
		private string txtFilesForComputation;
		private string executablePath;
		/// <summary>
		/// Flat array of settings returned by xml_io. Each setting sits at the position given by
		/// the iniFile enum, so the array must be at least 111 entries long for the APPEND slot to
		/// exist.
		/// </summary>
		private string[] iniArray;
		/// <summary>
		/// Refilled on every timer tick during a run with the processes named "Console". An empty
		/// array means the calculator has finished.
		/// </summary>
		private Process[] p;

		ListViewItem lvitem = new ListViewItem();
		ListViewItem lvi = new ListViewItem();
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem minimizeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem maximizeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem prismStatsHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem aboutPrismStatsToolStripMenuItem;
        private TabControl tab_func;
        private TabPage tab_stats;
        private TabPage tab_operations;
        private TabPage tab_extract;
        private CheckedListBox lstvw_stats;
        private CheckedListBox lstvw_operations;
        private CheckedListBox lstvw_extract;
        private Button btn_check_all;
        private Button btn_uncheck_all;
        private Panel pnl_bypts;
        private Button btn_bypts;
        private System.Windows.Forms.Timer timer1;
        private Label label3;
        private Button button1;
        private TextBox txt_src_shapefile;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Set the first time the timer sees the extraction box checked, so the shapefile panel is
        /// forced open only once. btn_bypts can then collapse it without the timer reopening it
        /// each tick. It is cleared when the box is unchecked.
        /// </summary>
        private bool timerLockout = false;
        private Panel pnl_options;
        private Button btn_options;
        private Button btn_right_options;
        private Panel pnl_options_sel;
        private Label label5;
        /// <summary>
        /// True while the options strip is collapsed to its 15-pixel arrow. OnResize reads it to
        /// choose the strip's offset from tab_func.
        /// </summary>
        private bool switch_button_arrow = false;
        private TabControl tab_options;
        private TabPage tab_options_stats;
        private TextBox txt_output_stats;
        /// <summary>
        /// True while the options panel is open. btn_uncheck_all_Click and btn_options_close_Click
        /// reset it.
        /// </summary>
        private bool b_btn_options_sel = false;
        private Button button3;
        private FolderBrowserDialog folderBrowserDialog1;
		/// <summary>
		/// Set by btn_go_Click after launching the calculator. While it is true, the timer shows
		/// the progress panel and polls for the process.
		/// </summary>
		private bool b_go_pressed = false;
        private bool b_sound_on = false;
        /// <summary>
        /// These mark whether the two conversion entries already hold an order number. Those
        /// entries have no operand box whose Visible could serve as the marker the way Add, Divide,
        /// Subtract and Multiply do.
        /// </summary>
        private bool b_ctok = false;
        private bool b_ktoc = false;
        private TabPage tab_advanced;
        private Label label6;
        private GroupBox groupBox2;
        private RadioButton rdo_append;
        private RadioButton rdo_overwrite;
        private TextBox txt_append;
        private Label label7;
        private Button btn_options_help;
        private Label label8;
        private Label label9;
        private MaskedTextBox txt_fp;
        private MaskedTextBox txt_index;
        private PropertyGrid propgrid_ini;
        private xml_io io;
        private xml_ini xm;
        private Button btn_close;
        private ComboBox cmb_restore_options;
        private Label lbl_init;
        private Label lbl_final;
        private Button btn_switch_files;
        private ToolStripMenuItem deltaMenuItem;
        private ToolStripMenuItem divideBy100MenuItem;
        private ToolStripMenuItem convertToKelvinMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem extractByPointsMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem addMenuItem;
        private ToolStripMenuItem removeMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private FolderBrowserDialog menuOpenBrowserDialog;
        private Button btn_calc;
        private Label lbl_calc;
        private Panel panel_calc;
        private ToolStripMenuItem statisticsToolStripMenuItem;
        private ToolStripMenuItem systemToolStripMenuItem;
        private ToolStripMenuItem soundToolStripMenuItem;
        private Button btn_show_completed;
        private TextBox txt_divide;
        private TextBox txt_add;
        private TextBox txt_subtract;
        private TextBox txt_mult;
        private Label txtadd;
        private Label txtktoc;
        private Label txtsubtract;
        private Label txtmultiply;
        private Label txtdivide;
        private Label txtdelta;
        private Label txtctok;

        /// <summary>
        /// Index of the single item in lstvw_extract.
        /// </summary>
        private enum selectedExtract
        {
            BYPTS = 0,
        }

        /// <summary>
        /// Values equal the positions at which the constructor adds items to lstvw_stats.
        /// btn_go_Click tests the same positions with literal indexes 0 to 3, so reordering the
        /// Items.Add calls requires changing both places.
        /// </summary>
        private enum selectedStat
        {
            AVG=0,
            MAX=1,
            MIN=2,
            STDDEV=3
        }

        /// <summary>
        /// Values equal the positions of the items the constructor adds to lstvw_operations: Add 0,
        /// "Convert K to C" 1, "Convert C to K" 2, Delta 3, Divide 4, Multiply 5, Subtract 6.
        /// btn_go_Click uses 0, 3, 4, 5 and 6 directly.
        /// </summary>
        private enum selectedOperations
        { 
            ADD=0,
            CKEL=1,
            CCEL=2,
            DEL=3,
            DIV=4,
            MUL=5,
            SUB=6,
        }

        /// <summary>
        /// Positions inside iniArray where each setting is read and written. Only these positions
        /// are touched by this form.
        /// </summary>
        private enum iniFile
        {
            OUTPUT_DIR=5,
            AVG=17,
            DELTA=26,
            BYPOINTS=35,
            MAX=44,
            MIN=53,
            STDDEV=62,
            SRCDATA=80,
            INDEX=92,
            FP_PRECISION=101,
            APPEND=110
        }

        /// <summary>
        /// Flags mirroring the check state of each list entry. changeListBox toggles them first,
        /// and the list handlers then overwrite them from CheckedItems.
        /// </summary>
        private bool chkbox_min         = false;
        private bool chkbox_max         = false;
        private bool chkbox_avg         = false;
        private bool chkbox_stddev      = false;
        private bool chkbox_kel         = false;
        private bool chkbox_cel         = false;
        private bool chkbox_div         = false;
        private bool chkbox_mul         = false;
        private bool chkbox_add         = false;
        private bool chkbox_sub         = false;
        private bool chkbox_delta       = false;
        private bool chkbox_bypts       = false;
        
        /// <summary>
        /// Runs after the constructor, so the controls exist when updateOptions fills them from the
        /// current settings file.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            updateOptions("gridcalc.xml");
        }

        // opens the file to read or write options from the optionset
        private void updateOptions(string fileName)
        {
            // Every call creates a new reader and a new property object. io and xm therefore
            // always refer to the file loaded last, and btn_options_close_Click later writes
            // through that same io. Assigning the text boxes below can raise their TextChanged
            // handlers, which set isDirty.
            io = new xml_io();
            io.readXML(fileName);
            iniArray = io.getIniArray();
            xm = new xml_ini();
            txt_output_stats.Text = iniArray[(int)iniFile.OUTPUT_DIR];
            FileInfo f = new FileInfo(System.Windows.Forms.Application.ExecutablePath);
            

            // A "~" in the stored directory is replaced by an "output" folder beside the
            // executable. For example, an executable in C:\Tools\GridCalc gives
            // C:\Tools\GridCalc\output. The resolved path is written back into iniArray so that
            // btn_go_Click passes a real path.
            if (txt_output_stats.Text.Contains("~"))
            {
                string txtpath = Path.Combine(f.DirectoryName, "output");

                txt_output_stats.Text = txtpath;

                iniArray[(int)iniFile.OUTPUT_DIR] = txt_output_stats.Text;
            }

            // The output file names go into the property grid object. They are copied back into
            // iniArray only when the options panel is closed.
            xm.Average                          = iniArray[(int)iniFile.AVG];
            xm.Delta                            = iniArray[(int)iniFile.DELTA];
            xm.Extract_By_Points                = iniArray[(int)iniFile.BYPOINTS];
            xm.Maximum                          = iniArray[(int)iniFile.MAX];
            xm.Minimum                          = iniArray[(int)iniFile.MIN];
            xm.Standard_Deviation               = iniArray[(int)iniFile.STDDEV];
            txt_index.Text                      = iniArray[(int)iniFile.INDEX];
            // "*" in the precision slot means no precision is set, so the box shows a blank.
            // btn_options_close_Click writes "*" back when the box is empty.
            if (iniArray[(int)iniFile.FP_PRECISION] == "*")
            {
                txt_fp.Text = " ";

            }
            else
            {
                txt_fp.Text = iniArray[(int)iniFile.FP_PRECISION];
            }

            // "*" in the append slot selects Overwrite. Any other value is the suffix used for
            // duplicate names, and it selects Append.
            if (iniArray[(int)iniFile.APPEND] == "*")
            {
                txt_append.Text = " ";
                rdo_overwrite.Checked = true;

                if (String.IsNullOrEmpty(txt_fp.Text))
                {
                    iniArray[(int)iniFile.APPEND] = " ";
                }
            }
            else
            {
                rdo_append.Checked = true;
                txt_append.Text = iniArray[(int)iniFile.APPEND];
            }

            // NoSort keeps the properties in the order xml_ini declares them, rather than
            // alphabetical order.
            this.propgrid_ini.PropertySort = PropertySort.NoSort;
            this.propgrid_ini.SelectedObject = xm;
        }

        /// <summary>
        /// InitializeComponent must come first because every later line uses the controls it
        /// creates. FindAllDrives then selects a drive, which lists that drive's root through
        /// DriveList_SelectedIndexChanged.
        /// </summary>
        public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Dynamically load listed drives
			FindAllDrives();
			// Resize is wired in code, not in the designer. OnResize depends on formWidth, which
			// is set further down.
			this.Resize += new EventHandler(OnResize);

			// Double click event for selecting a directory
			FolderList.DoubleClick += 
				new EventHandler(FolderList_DoubleClick);
			// Key down event for selecting a directory
			FolderList.KeyDown +=
				new KeyEventHandler(FolderList_KeyDown);
			// Ctrl+R on the target list removes the selection, matching the Remove menu text.
			AddFolderList.KeyDown += 
				new KeyEventHandler(AddFolderList_KeyDown);
            // The four operand boxes turn yellow while focused and white when focus leaves. The
            // same color channel shows the red missing-value warning from blinkItem.
            txt_add.GotFocus +=
                new EventHandler(addFocus);
            txt_subtract.GotFocus +=
                new EventHandler(subtractFocus);
            txt_divide.GotFocus +=
                new EventHandler(divideFocus);
            txt_mult.GotFocus +=
                new EventHandler(multFocus);
            txt_add.LostFocus +=
                new EventHandler(addLFocus);
            txt_subtract.LostFocus +=
                new EventHandler(subtractLFocus);
            txt_divide.LostFocus +=
                new EventHandler(divideLFocus);
            txt_mult.LostFocus +=
                new EventHandler(multLFocus);

			// The listing starts at a drive root, where there is no parent to go up to.
			btn_upDir.Enabled = false;

            // get the path to the executable 
            string exePath = System.Windows.Forms.Application.ExecutablePath;
            FileInfo exeName = new FileInfo(exePath);
            string exeDirectory = exeName.DirectoryName;
            executablePath = exeDirectory;
            // A drive root comes back as three characters, such as "C:\"; the backslash is dropped,
            // giving "C:".
            if (executablePath.Length == 3)
            {
                executablePath = executablePath.Remove(2, 1);
            }

            // The list of target files is always written next to the executable, not in the output
            // directory.
            txtFilesForComputation = Path.Combine(executablePath, "filepath.txt");
			// Baseline width for OnResize. Each resize moves the target list by 80 percent of the
			// change since this value was last stored.
			formWidth = this.Width;

			// add drop down items.
			foreach (string ext in extString)
			{
				cmbExt.Items.Add(ext);
			}
			// Selecting entry 0 raises cmbExt_SelectedIndexChanged, which sets currExtString to
			// "*.*" and relists gbl_Path.
			cmbExt.SelectedIndex = 0;

			// The order of these Items.Add calls defines the indexes in selectedStat. The exact
			// texts are also looked up with CheckedItems.Contains in the list handlers.
			lstvw_stats.Items.Add("Average");
			lstvw_stats.Items.Add("Maximum");
			lstvw_stats.Items.Add("Minimum");
			lstvw_stats.Items.Add("Standard Deviation");


            // The operation texts keep two leading spaces. Every CheckedItems.Contains lookup in
            // btn_go_Click, the list handler and the timer includes those spaces, so the texts
            // must change together.
            lstvw_operations.Items.Add("  Add");
            lstvw_operations.Items.Add("  Convert K to C");
            lstvw_operations.Items.Add("  Convert C to K");
            lstvw_operations.Items.Add("  Delta");
            lstvw_operations.Items.Add("  Divide");
            lstvw_operations.Items.Add("  Multiply");
            lstvw_operations.Items.Add("  Subtract");
			lstvw_extract.Items.Add("Extract By Points");

            // The Delta "Initial" and "Final" labels and the swap button stay hidden until the
            // timer sees Delta checked.
            lbl_final.SendToBack();
            lbl_init.SendToBack();
            lbl_final.Visible = false;
            lbl_init.Visible = false;
            this.btn_switch_files.Visible = false;
            this.btn_switch_files.Enabled = false;
            chkbox_min = chkbox_max = chkbox_avg = chkbox_stddev = chkbox_kel
                       = chkbox_div = chkbox_delta = chkbox_bypts = false;

            // Starting spot for the progress panel. OnResize later centers it on the form.
            this.panel_calc.Left = 350;
            this.panel_calc.Top = 278;
            
            // With CheckOnClick, the Sound item toggles its own Checked state. The timer reads
            // that state to decide whether to beep on completion.
            soundToolStripMenuItem.CheckOnClick = true;           
        }

        // if the {enter} key is pressed, the directory is selected
        private void FolderList_KeyDown(object sender, KeyEventArgs e)
        {

            // Key code 13 is Enter and opens the selection; D with Ctrl is Ctrl+D, which adds the
            // selection, matching the menu text. Mono's KeyValue carries the modifiers, so the
            // key is read from KeyCode.
            if (e.KeyValue == 13)
            {
                 // Enter reuses the double-click path, which opens the lowest selected entry.
                 FolderList_DoubleClick(sender, e);
            }
            if (e.KeyCode == Keys.D && e.Control)
            {

                btn_addFile_Click(sender, e);

            }
           
        }
        // if {ctrl + r} is pressed, the selected file is removed
        private void AddFolderList_KeyDown(object sender, KeyEventArgs e)
        {
            // R with Ctrl is Ctrl+R, which removes the selection, matching the menu text.
            if (e.KeyCode == Keys.R && e.Control)
            {
                btn_removeFile_Click(sender, e);
            }
        }
        // finds available drive locations, including network drives
        private void FindAllDrives()
		{
			// Each logical drive is added in the order the system returns them. The index of
			// "C:\\" is remembered so it can be preselected. If there is no C drive, the first
			// drive (index 0) is selected.
			string[] drives;
			int tempCount=0;
			int counter=0;

			drives = System.IO.Directory.GetLogicalDrives();
			foreach(string drv in drives)
			{
				DriveList.Items.Add(drv);
				
				if (drv == "C:\\")
				{
					counter = tempCount;
				}
				tempCount++;
			}
			// Setting SelectedIndex raises DriveList_SelectedIndexChanged, which lists that
			// drive's root and sets gbl_Path from the selection.
			DriveList.SelectedIndex = counter;
			gbl_Path = "C:\\";
		}

		// Enables selection of dirctories by drive letters.  
		private void DriveList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Lists the root of the chosen drive: folders first, then files passing the extension
			// filter. Any path already in the target list is left out, so a file cannot appear on
			// both sides.
			string strSelectedFilterString = cmbExt.Text;
            bool tempBool;
                    string[]     tempFolders,
                                 tempFiles,
                                 dirs;


                    // Snapshot of the target paths, used to skip entries that have already been
                    // moved right.
                    int folderCount = AddFolderList.Items.Count;
                    dirs = new String[folderCount];
                    for (int i = 0; i < folderCount; i++)
                    {
                        dirs[i] = AddFolderList.Items[i].Text.ToString();
                    }
			
			gbl_Path = DriveList.SelectedItem.ToString();
                // GetDirectories fails for an empty optical drive or an unreachable network drive.
                // In that case a message is shown and the method returns before FolderList is
                // cleared, so the previous listing stays.
                try
                {
                    tempFolders = System.IO.Directory.GetDirectories(gbl_Path);
                    
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("The drive you selected may be a CDROM or DVD player without a disc.\n" +
                        " Alternatively you may be trying to connect to a network drive that has lost its connection or the drive media is damaged.\n" +
                        " Possible solutions include inserting media, reconnecting the network drive or replacing defective media.",
                        "Prism Stats - Error");
                    return;
                }
			
			// DriveList.Text matches the selected item here, so files are read from the same root
			// as the folders.
			tempFiles		= System.IO.Directory.GetFiles(DriveList.Text);
			FolderList.Items.Clear();
        foreach(string folder in tempFolders)
			{
                System.IO.DirectoryInfo temp = new DirectoryInfo(folder);
                System.String lolz = temp.ToString();
                tempBool = false;
                    for (int j = 0; j < folderCount; j++)
                {
                    // An exact, case-sensitive string comparison. A target path stored with
                    // different casing would not be matched and would stay in the listing.
                    if (dirs[j] == (folder))
                    {
                        tempBool = true;
                    }
                }

                if(tempBool == false)
                { 
				FolderList.Items.Add(temp.ToString());
				}
			}

			foreach(string filename in tempFiles)
			{
                tempBool = false;
                for (int j = 0; j < folderCount; j++)
                {

                    if (dirs[j] == (filename))
                    {
                        tempBool = true;
                    }
                }

                if (tempBool == false)
                {
                    // "*.*" keeps every file. Otherwise only names ending in the filter text are
                    // kept.
                    if (currExtString == "*.*")
                    {
                        FolderList.Items.Add(filename);
                    }
                    else if (filename.EndsWith(currExtString))
                    {
                        FolderList.Items.Add(filename);
                    }
                    
                }
			}
			// Makes the drive root the process's current directory.
			System.IO.Directory.SetCurrentDirectory(DriveList.Text);
		}

		// Returns selected directory from left and right list views.
		private void FolderList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Enables adding when at least one selected entry is not an existing directory, that
			// is, when a file is among the selection.
			bool boolGoodFileSelected = false;
			string strgbl_Path;

			foreach (Object eo in FolderList.SelectedItems)
			{
				strgbl_Path = eo.ToString();
				// A ListViewItem's ToString gives "ListViewItem: {text}". Cutting 15 leading
				// characters and the last one recovers the text, for example "ListViewItem:
				// {D:\a.asc}" becomes "D:\a.asc".
				strgbl_Path = strgbl_Path.Remove(0, 15);	// remove "ListViewItem: {"
				strgbl_Path = strgbl_Path.Remove(strgbl_Path.Length - 1, 1);		// remove "}"

				if (!System.IO.Directory.Exists(strgbl_Path))
				{
					boolGoodFileSelected = true;
				}
			}

            if (boolGoodFileSelected)
            {
                addMenuItem.Enabled = true;
                btn_addFile.Enabled = true;
            }
            else
            {
                addMenuItem.Enabled = false;
                btn_addFile.Enabled = false;
            }
            
            
            // Selecting on the left means nothing on the right is targeted for removal.
            btn_removeFile.Enabled = false;
        }

		// Moves to selected directory and updates both pain display of contents.
		private void FolderList_DoubleClick(object s, System.EventArgs e)
		{
			int folderCount = FolderList.Items.Count;
			// An empty folder lists nothing to open.
			if (folderCount == 0)
				return;
			string[] tempArray;
            int f = 0;
            // Walking down from the end leaves f at the lowest selected index. With no selection,
            // f stays 0 and the first entry is opened.
            for (int i = folderCount - 1; i >= 0; i--)
            {
                if (FolderList.SelectedIndices.Contains(i))
                    f = i;
            }
            gbl_Path = FolderList.Items[f].Text;


			// A directory is opened directly. For a file, the last path segment is dropped so the
			// listing refreshes its parent folder, keeping the trailing separator.
			if (System.IO.Directory.Exists(gbl_Path))
			{
				// Entering a directory leaves the drive root, so going up becomes possible.
				btn_upDir.Enabled = true;
			}
			else
			{
				int i;
				string tempStr = String.Empty;
				tempArray = gbl_Path.Split(Path.DirectorySeparatorChar);
				
				// Example: "C:\data\a.asc" splits into "C:", "data" and "a.asc", and rebuilding
				// all but the last part gives "C:\data\". A path without separators gives an empty
				// string.
				for (i = 0; i < tempArray.Length - 1; i++)
				{
					tempStr += tempArray[i];
					tempStr += Path.DirectorySeparatorChar;
				}
				gbl_Path = tempStr;
			}

			UpdateDirectory();
		}

		// exits the program	
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		// if no item is selected in the addfilelist updates directory
		private void AddFolderList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only enables removal when something is selected. Disabling is left to
			// btn_removeFile_Click and FolderList_SelectedIndexChanged.
			int curFocus			 = AddFolderList.SelectedIndices.Count;
            ListView.SelectedIndexCollection selIndicies = AddFolderList.SelectedIndices;
					curFocus	 = selIndicies.Count;

			if (selIndicies.Count > 0)
			{
				btn_removeFile.Enabled = true;
                removeMenuItem.Enabled = true;
				

			}

		}

		// removes selected items from the list and moves them to the file list
		private void btn_removeFile_Click(object sender, System.EventArgs e)
		{
			// Moves the selected target files back to the left list and then refreshes the enabled
			// state of the buttons.
			int curFocus			 = AddFolderList.SelectedIndices.Count;
            ListView.SelectedIndexCollection selIndicies = AddFolderList.SelectedIndices;
					curFocus	 = selIndicies.Count;
			int numItems			 = selIndicies.Count;
			
			int x = selIndicies.Count;
			string temp;
            string driveName = DriveList.Text;
            driveName = driveName.Substring(0, 1);
			// Walking the selection from the end means removing an item does not shift the
			// positions still to be visited.
			for(int ctr = selIndicies.Count-1; ctr>=0; ctr--)
			{
				temp            = AddFolderList.SelectedItems[ctr].Text;
                temp = temp.Substring(0,1);
                // Only paths whose first character matches the current drive letter are re-added
                // on the left. For example, with "D:\" chosen, "C:\x.asc" is removed without being
                // listed.
                if (temp == driveName)
                {
                        FolderList.Items.Add(AddFolderList.SelectedItems[ctr].Text);
                }
                AddFolderList.Items.Remove(AddFolderList.SelectedItems[ctr]);
			}

            // Every selected item has been removed by now, so this branch runs and disables
            // removal and the check buttons.
            if (selIndicies.Count.Equals(0))
            {
                removeMenuItem.Enabled = false;
                btn_removeFile.Enabled = false;
                btn_check_all.Enabled = false;
                btn_uncheck_all.Enabled = false;           
            }

            // With no targets left, the uncheck handler clears the visible list's boxes and closes
            // the options panel.
            int iRowCount = AddFolderList.Items.Count;
            if (iRowCount.Equals(0))
            {
                // DO NOT REMOVE! This is necessary for initial group box setup
                btn_uncheck_all_Click(sender, e);
            }

            // UpdateDirectory clears and relists gbl_Path. Returned files from the current folder
            // reappear in listing order, and files from other folders are not shown again.
            UpdateDirectory();

            if (AddFolderList.Items.Count.Equals(0))
            {
                btn_go.Enabled = false;
                btn_go.BackColor = System.Drawing.SystemColors.Menu;
            }
		}

		// adds selected file into the File List
		private void btn_addFile_Click(object sender, System.EventArgs e)
		{
            // Moves selected files, but not directories, from the left list to the right one, and
            // enables the function tabs and check buttons.
            int curFocus = FolderList.SelectedIndices.Count;
            ListView.SelectedIndexCollection selIndicies = FolderList.SelectedIndices;
            curFocus = selIndicies.Count;

            if (selIndicies.Count > 0)
            {
                btn_addFile.Enabled = true;
                
                tab_func.Enabled = true;
                btn_check_all.Enabled = true;
                btn_uncheck_all.Enabled = true;

            }

            // Tests the count before this add. The swap button is enabled only when the target
            // list already had entries.
            if (AddFolderList.Items.Count > 0)
            {
                btn_switch_files.Enabled = true;
            }

            // Iterating backwards keeps the remaining selected indexes valid while items are
            // removed from FolderList.
            for (int ctr = selIndicies.Count - 1; ctr >= 0; ctr--)
            {
                if (!System.IO.Directory.Exists(FolderList.SelectedItems[ctr].Text))
                {
                    AddFolderList.Items.Add(FolderList.SelectedItems[ctr].Text);
                    FolderList.Items.Remove(FolderList.SelectedItems[ctr]);
                }
            }

            // The designer sets ascending sort on this list. Sort reapplies it after the batch
            // add, so target order is alphabetical by full path.
            AddFolderList.Sort();

            btn_addFile.Enabled = false;
            btn_addFile.Focus();
            // The left list is relisted from gbl_Path, minus the new targets.
            UpdateDirectory();
		}

		// runs main statistics program
		private void btn_go_Click(object sender, System.EventArgs e)
		{
            // shorten the path; the arguments will not pass if the
            // path has a space in it.
            StringBuilder shortpath = new StringBuilder(255);
            // GetShortPathName gives the 8.3 form of the folder, which has no spaces, so the
            // program path is not split at a space. Longer paths get a trailing backslash so
            // "console.exe" can be appended directly.
            if (executablePath.Length < 4)
            {
                GetShortPathName(executablePath, shortpath, shortpath.Capacity);
            }
            else
            {
                GetShortPathName(executablePath + "\\", shortpath, shortpath.Capacity);
            }

            // Taken from iniArray, so the last value saved or resolved by updateOptions is used,
            // not unsaved text in the options box.
            string outputdir = iniArray[(int)iniFile.OUTPUT_DIR];
            string minStr = string.Empty,
                   maxStr = string.Empty,
                   avgStr = string.Empty,
                   stddevStr = string.Empty,
                   deltaStr = string.Empty,
                   bypointsStr = string.Empty;

			int compareImgCount = AddFolderList.Items.Count;
			// Each checked statistic contributes its output file name from the property grid. An
			// unchecked one stays empty, so its tag is passed with no value, as in " min max".
			if (lstvw_stats.CheckedIndices.Contains(0))
			{
				avgStr = xm.Average;
			}

            if (lstvw_extract.CheckedIndices.Contains(0))
            {
                bypointsStr = xm.Extract_By_Points;
            }

			if (lstvw_stats.CheckedIndices.Contains(1))
			{
				maxStr = xm.Maximum;
			}

			if (lstvw_stats.CheckedIndices.Contains(2))
			{
				minStr = xm.Minimum;
			}

			if (lstvw_stats.CheckedIndices.Contains(3))
			{
				stddevStr = xm.Standard_Deviation;
			}

            if (lstvw_operations.CheckedIndices.Contains(3))
            {
                deltaStr = xm.Delta;
            }

            // Collects every operation that is checked but has a blank operand. Each one turns red
            // and switches the view to the Operations tab, and a single message is shown after all
            // checks.
            bool functions = false;
            if (lstvw_operations.CheckedIndices.Contains(0))
            {
                if (txt_add.Text.Length.Equals(0))
                {
                    functions = true;
                    tab_func.SelectedIndex = 1;
                    blinkItem((int)selectedOperations.ADD, true);
                }
            }

            if (lstvw_operations.CheckedIndices.Contains(6))
            {
                if (txt_subtract.Text.Length.Equals(0))
                {
                    tab_func.SelectedIndex = 1;
                    functions = true;
                    blinkItem((int)selectedOperations.SUB, true);
                }
            }
            
            if (lstvw_operations.CheckedIndices.Contains(4))
            {
                if (txt_divide.Text.Length.Equals(0))
                {
                    tab_func.SelectedIndex = 1;
                    functions = true;
                    blinkItem((int)selectedOperations.DIV, true);
                }
            }

            // The divisor is compared as text, so only the exact text "0" triggers this message.
            if (lstvw_operations.CheckedIndices.Contains(4) && txt_divide.Text.Equals("0"))
            {
                tab_func.SelectedIndex = 1;
                functions = true;
                MessageBox.Show("Division by zero is not allowed", "Error");
                blinkItem((int)selectedOperations.DIV, true);

            }

            if (lstvw_operations.CheckedIndices.Contains(5))
            {
                if (txt_mult.Text.Length.Equals(0))
                {
                    tab_func.SelectedIndex = 1;
                    functions = true;
                    blinkItem((int)selectedOperations.MUL, true);
                }

            }
            // Extraction needs a shapefile path. This returns at once, before the operand message
            // is considered.
            if (lstvw_extract.CheckedItems.Count>0 && txt_src_shapefile.Text.Length == 0)
            {
                tab_func.SelectedIndex = 2;
                MessageBox.Show("Select a path in the Source shapefile text box", "Error");
                return;
            }
            if (functions.Equals(true))
            {
                MessageBox.Show("Please enter a value into the red box(es).", "Error");
                return;
            }

            // Set before launch so the next timer tick starts showing progress.
            b_go_pressed = true;
			// The StreamWriter replaces any existing filepath.txt, and the file is closed before
			// the calculator is started.
			StreamWriter sw                      = new StreamWriter(txtFilesForComputation);
            for (int i = 0; i < compareImgCount; i++)
			{
				 
                
                string lolstr = AddFolderList.Items[i].Text;
                lolstr.Replace("ListViewItem: ", "");
                lolstr.Replace("{", "");
                lolstr.Replace("}", "");
                sw.WriteLine(lolstr);
			}
			sw.Close();

            // Spaces become "*" so the path stays one token in the argument string. They are
            // restored after the launch.
            txtFilesForComputation = txtFilesForComputation.Replace(" ", "*");

            /* check to see if convert K to C is checked.
             */
            bool ktoc;
            bool ctok;
            // The conversions are detected by their item text, including the two leading spaces.
            if (lstvw_operations.CheckedItems.Contains("  Convert K to C"))
			{
                ktoc = true;
			}
            else
            {
                ktoc = false;
            }
            
            if (lstvw_operations.CheckedItems.Contains("  Convert C to K"))
            {
                ctok = true;
            }
            else 
            {
                ctok = false;
            }
            

            /* end K to C
             */
            if (lstvw_operations.CheckedItems.Count > 0)
            {
                // When any operation is checked, the data source becomes "target" if a statistic
                // is also checked and "source" if not. With no operation checked, the loaded
                // setting is passed unchanged.
                if (lstvw_stats.CheckedItems.Count > 0)
                {
                    iniArray[(int)iniFile.SRCDATA] = "target";
                }
                else
                { iniArray[(int)iniFile.SRCDATA] = "source"; }
            }

            outputdir = outputdir.Replace(" ", "*");
            
            //process output from console
			string stconsoleApp  = shortpath.ToString () + "console.exe";
			// Builds the single argument string for the console calculator. Each setting travels
			// as a three-letter tag glued to its value with no separator (for example " min"
			// followed by the minimum file name), so values must not contain spaces; the file list
			// path and output directory have their spaces swapped for "*" for that reason, and the
			// shapefile token is quoted whole. The two
			// temperature flags go as "True_" or "False_" followed by their order label, and the
			// four arithmetic operations as order label, "_", then operand. With three files and
			// only Average checked, the tail reads " cnt3".
			string stcompareImgsList = txtFilesForComputation + " out" + outputdir 
                            + " min" + minStr + " max" 
                            + maxStr + " avg" + avgStr 
                            + " std" + stddevStr + " del" 
                            + deltaStr + " pts" + bypointsStr
                            + " tsd" + iniArray[(int)iniFile.SRCDATA] 
                            + " app" + iniArray[(int)iniFile.APPEND]
                            + " idx" + iniArray[(int)iniFile.INDEX]
                            + " f_p" + iniArray[(int)iniFile.FP_PRECISION].Trim()
                            +" " + ktoc + "_" + txtktoc.Text
                            +" " + ctok + "_" + txtctok.Text
                            + " add" + txtadd.Text + "_" + txt_add.Text
                            + " sub" + txtsubtract.Text + "_" + txt_subtract.Text
                            + " div" + txtdivide.Text + "_" + txt_divide.Text 
                            + " mul" + txtmultiply.Text + "_" + txt_mult.Text
                            + " \"shp"+txt_src_shapefile.Text+"\" cnt" + AddFolderList.Items.Count;

            // The window is hidden, and Process.Start returns without waiting. Completion is
            // detected by the timer polling for the process.
            ProcessStartInfo psi = new ProcessStartInfo(stconsoleApp, stcompareImgsList);
            psi.WindowStyle = ProcessWindowStyle.Hidden;
			Process.Start(psi);
            // Restores the spaces so the next Go writes the file list to the real path again.
            txtFilesForComputation = txtFilesForComputation.Replace("*", " ");
            
		}

		// updates directory path
		private void UpdateDirectory()
		{
			// Rebuilds the left list for gbl_Path: subfolders first, then files passing the
			// filter, skipping anything already targeted.
			string[] tempArray;
			string[] fileArray, folderArray;
			int removeCount, addGoodFiles;
            bool tempBool;
			removeCount = FolderList.Items.Count;
			addGoodFiles = AddFolderList.Items.Count;
			fileArray = new string[addGoodFiles];
			
			for(int i=0; i<addGoodFiles; i++)
			{
				fileArray[i] = AddFolderList.Items[i].Text;
			}

			// Any exception, such as a missing folder or denied access, is swallowed. If
			// GetDirectories fails, the old listing stays. A failure in GetFiles leaves only the
			// folders listed.
			try
			{
				tempArray   = System.IO.Directory.GetDirectories(gbl_Path);

				// Removes from the front once for each entry counted earlier, which empties the
				// list.
				for(int i = removeCount-1; i >= 0; i--)
				{
					FolderList.Items.RemoveAt(0);
				}

				foreach(string folder in tempArray)
				{
                    tempBool = false;
                    for (int j = 0; j < addGoodFiles; j++)
                    {
                        if (fileArray[j] == (folder))
                        {
                            tempBool = true;
                        }
                    }

                    if (tempBool == false)
                    {
                        FolderList.Items.Add(folder);
                    }
				}

				folderArray = System.IO.Directory.GetFiles(gbl_Path);

				foreach(string fName in folderArray)
				{
                    tempBool = false;
                    for (int j = 0; j < addGoodFiles; j++)
                    {
                            if (fileArray[j] == (fName))
                            {
                                tempBool = true;
                            }
                    }

                    if (tempBool == false)
                    {
                        // Same filter rule as the drive listing: "*.*" keeps everything, and
                        // otherwise the name must end with the filter text.
                        if (currExtString == "*.*")
                        {
                            FolderList.Items.Add(fName);
                        }
                        else if (fName.EndsWith(currExtString))
                        {
                            FolderList.Items.Add(fName);
                        }

                    }

				}

			}
			catch
			{

			}
			return;
		}

		// goes back one directory
		private void btn_upDir_Click(object sender, System.EventArgs e)
		{
			int pathLen, arrayLen, j;
			char[] slash = new char[1];
			string[] tempArray;
			string tempPath;

			slash.SetValue(Path.DirectorySeparatorChar,0);
			tempPath = string.Empty;

			btn_upDir.Enabled = true;
			pathLen = gbl_Path.Length;
	
			// Rebuilds the path from all segments but the last. When nothing is left before the
			// last segment, such as "X:" or the empty part before a leading "/", the separator is
			// restored and the up button is disabled because the root has been reached.
			tempArray = gbl_Path.Split(slash);
			// Examples: "C:\data\2009" becomes "C:\data". "C:\data\" (the form left by opening a
			// file) splits into three parts and becomes "C:\data". "C:\data" has two parts and
			// becomes "C:\", with the button disabled.
			arrayLen = tempArray.Length;
			tempPath = tempArray[0];
			if (arrayLen > 1)
			{
				for(j=1; j<arrayLen-1; j++)
					tempPath = tempPath + Path.DirectorySeparatorChar + tempArray[j];
			}
			if (arrayLen <= 2)
			{
				tempPath += Path.DirectorySeparatorChar;
				btn_upDir.Enabled = false;
			}
			gbl_Path = tempPath;
			tempPath = string.Empty;
			UpdateDirectory();
		}

		/// <summary>
		/// Repositions and resizes the lists, buttons and panels whenever the form changes size.
		/// Nothing is moved while the form is minimized.
		/// </summary>
		private void OnResize(System.Object s, System.EventArgs e)
		{
			FolderList.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.HeaderSize);
			AddFolderList.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.HeaderSize);
			if (this.WindowState != FormWindowState.Minimized)
			{
				Control cntrl = (Control)s;
				
				int intCalc,				//integer for centering the buttons
					intLeft;				//integer to set the col of the buttons
				int LeftSpace, j2;
				
				LeftSpace = cntrl.Size.Width - formWidth;
				
				intLeft = AddFolderList.Left;
				// The target list moves by 80 percent of the width change since the last resize.
				// For example, widening from 750 to 850 moves it 80 pixels right.
				j2 = intLeft + (int)((float)LeftSpace * 0.8);

				formHeight = cntrl.Size.Height;
				
				AddFolderList.Left = j2;			// move prism location box to the right
				lblProcess.Left = j2;
				
				formWidth = cntrl.Size.Width;
				// At the minimum width of 750, both lists take 23 percent of the width, so 750 ×
				// 0.23 gives 172 pixels each.
				if (this.Width == 750)
				{
					AddFolderList.Width 	= (int)((float)formWidth * 0.23);
					FolderList.Width = (int)((float)formWidth * 0.23);

					// The midpoint of the gap between the two lists, less 29 (half the 58-pixel
					// width of the arrow buttons), so the buttons sit centered in the gap.
					intCalc = (FolderList.Left + FolderList.Width) 
                        + ((AddFolderList.Left - (FolderList.Left + FolderList.Width)) / 2) - 29;
				}
				else
				{
					AddFolderList.Width		= (int)((float)formWidth * 0.30);
					// The source list is 30 percent of the width times a factor. Above 870 the
					// factor is .86 + (width − 870)/270 × .24, so at 1140 it is 1.10 and the list
					// is 376 wide. Below 870 the factor is .86 × width/870, so at 800 the list is
					// 189 wide.
					if (this.Width > 870)
						FolderList.Width = (int)((float)formWidth * 0.30 * (.86 + ((870 - this.Width)/-270.0 * .24)));
					else
					{
						FolderList.Width = (int)((float)formWidth * 0.30 * (.86 - (.86 * ((870 - this.Width)/870.0))));
					}
					intCalc = (FolderList.Left + FolderList.Width) 
                        + ((AddFolderList.Left - (FolderList.Left + FolderList.Width)) / 2) - 29;
				}

                btn_addFile.Left = intCalc;
                // The add button sits at 45.8 percent of the height, and the remove button 30
                // pixels below it.
                btn_addFile.Top  = (int)(.458 * (float)formHeight);

				btn_removeFile.Left = intCalc;
				btn_removeFile.Top = (int)(.458 * (float)formHeight)+30;
				
				// Go, the function tabs and the check buttons are placed relative to the middle of
				// the space right of the target list. The options strip then keeps its 15- or
				// 62-pixel offset from the tabs.
				btn_go.Left = AddFolderList.Right + ((cntrl.Width - AddFolderList.Right) / 2) - 35;
                tab_func.Left = AddFolderList.Right + ((cntrl.Width - AddFolderList.Right) / 2) - 103;
                btn_check_all.Left = tab_func.Left + 12;
                btn_uncheck_all.Left = tab_func.Left + 95;

                if (switch_button_arrow == true)
                {
                    pnl_options.Left = tab_func.Left - 15;
                }
                else
                {
                    pnl_options.Left = tab_func.Left - 62;
                    pnl_options_sel.Left = tab_func.Left - 241;
                }

                panel_calc.Left = (formWidth - 50) / 2;
                panel_calc.Top = (formHeight - 20) / 2;
                
                lbl_final.Left = AddFolderList.Left - 49;
                lbl_init.Left = AddFolderList.Left - 49;
                btn_switch_files.Left = AddFolderList.Left - 65;
        
			}
		}
        
		private void cmbExt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The chosen entry becomes the filter and the current folder is relisted with it.
            currExtString = cmbExt.SelectedItem.ToString();
			UpdateDirectory();
		}

		private void exitToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FolderList.Focus();
		}

		private void minMenuItem_Click(object sender, System.EventArgs e)
		{
            tab_func.SelectTab(0);
		
		}

		private void maxMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void avgMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void convertToKelvinMenuItem_Click(object sender, System.EventArgs e)
		{
		}
	
		private void extractByPointsMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void stddevMenuItem_Click(object sender, System.EventArgs e)
		{
		}


		private void deltaMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void goMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void minimizeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void normalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.WindowState = FormWindowState.Normal;
		}

		private void maximizeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.WindowState = FormWindowState.Maximized;
		}

		private void btnQstDiv_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.MessageBox.Show("Check this option to divide each PRISM cell by 100.\n"+
				"This will return actual values.", "Help");
		}

		private void btnQstKel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.MessageBox.Show("Check this option to convert each PRISM temperature cell from " +
				"Celsius to Kelvin.", "Help");
		}

		private void chkDiv100_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void prismStatsHelpToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Opens help\intro.html under the startup folder by passing its path to iexplore.exe.
			// The options panel's Help button is wired to this same handler.
			string helpPath = System.Windows.Forms.Application.StartupPath;
			helpPath = Path.Combine(helpPath, "help", "intro.html");
			System.Diagnostics.Process infoStart = new System.Diagnostics.Process();
			infoStart.StartInfo.FileName = "iexplore.exe";
			infoStart.StartInfo.Arguments = helpPath;
			infoStart.Start();
		}

		private void aboutPrismStatsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            System.Windows.Forms.MessageBox.Show("  GridCalc is a program designed to create summary ASCII grids from multiple "
                +"data sources."
                + "\n\n     This software package would not be possible without the support these two institutions:"
                + "\n\n            Northwind Science Fund"
                + "\n                                  Lakeshore Climate Institute"
                + "\n\n                               Portions of this software use LGPL-compatible sources "
                + "\n\n                                                   GNU LGPL v3 Copyleft 2009 "
                + "\n\n                                      For technical support, contact Alex Sample at"
                + "\n                                                           support@lakeshore.example",
                "About");
		}

		private void tab_stats_Click(object sender, System.EventArgs e)
		{
		
		}

        // dynamically check all boxes
        private void btn_check_all_Click(object sender, System.EventArgs e)
        {
            // Enables Go only when targets exist, then checks every item in each list whose
            // Visible is true. Lists on tab pages that are not shown report false, so only the
            // current tab's list changes.
            int curFocus = AddFolderList.Items.Count; 

            if (curFocus > 0)
            {
                btn_go.Enabled = true;
                btn_go.BackColor = Color.LightSteelBlue;
            }
                    int iRowCount       = lstvw_stats.Items.Count;
                    int oRowCount       = lstvw_operations.Items.Count;
                    int exRowCount      = lstvw_extract.Items.Count;

                    if (lstvw_stats.Visible == true)
                    {
                        for (int i = 0; i < iRowCount; i++)
                        {
                            // SetItemChecked does not raise SelectedIndexChanged, so the list
                            // handlers do not run. The flags are set directly here instead, and
                            // operation order numbers are not assigned.
                            lstvw_stats.SetItemChecked(i, true);
                        }
                        chkbox_avg =
                        chkbox_max =
                        chkbox_min =
                        chkbox_stddev =
                        chkbox_delta = true;

                    }

                    if (lstvw_operations.Visible == true)
                    {
                        for (int i = 0; i < oRowCount; i++)
                        {
                            lstvw_operations.SetItemChecked(i, true);
                        }
                    }

                    if (lstvw_extract.Visible == true)
                    {
                        for (int i = 0; i < exRowCount; i++)
                        {
                            lstvw_extract.SetItemChecked(i, true);

                        }
                        chkbox_bypts = true;
                    }
        }

        // dynamically uncheck all boxes
        private void btn_uncheck_all_Click(object sender, System.EventArgs e)
        {
                // Clears every box in the visible list. Go is greyed out only when nothing is
                // checked in any list. The options panel is then closed and its buttons
                // re-enabled.
                int iRowCount = lstvw_stats.Items.Count;
                int oRowCount = lstvw_operations.Items.Count;
                int exRowCount = lstvw_extract.Items.Count;

                if (lstvw_stats.Visible == true)
                {
                    for (int i = 0; i < iRowCount; i++)
                    {
                        lstvw_stats.SetItemChecked(i, false);
                    }
                    chkbox_avg =
                    chkbox_max =
                    chkbox_min =
                    chkbox_stddev = false;
                }

                if (lstvw_operations.Visible == true)
                {
                    for (int i = 0; i < oRowCount; i++)
                    {
                        lstvw_operations.SetItemChecked(i, false);
                    }
                }

                if (lstvw_extract.Visible == true)
                {
                    for (int i = 0; i < exRowCount; i++)
                    {
                        lstvw_extract.SetItemChecked(i, false);
                    }
                    chkbox_bypts = false;
                }
                
                if (!areListBoxesChecked())
                {
                    btn_go.Enabled = false;
                    btn_go.BackColor = System.Drawing.SystemColors.Menu;
                }

                this.pnl_options_sel.Visible = false;
                this.b_btn_options_sel = false;
                this.btn_options.Enabled = true;
                this.btn_right_options.Enabled = true;
        }

        // checks all selected statistics boxes
        private void lstvw_stats_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // changeListBox toggles the flag for the clicked index and updates Go's color. The
            // lines below then set each flag from the real check state.
            changeListBox((int)selectedStat.AVG, ref chkbox_avg);
            changeListBox((int)selectedStat.MAX, ref chkbox_max);
            changeListBox((int)selectedStat.MIN, ref chkbox_min);
            changeListBox((int)selectedStat.STDDEV, ref chkbox_stddev);

            if (lstvw_stats.CheckedItems.Contains("Average"))
            {
                chkbox_avg = true;
            }
             else
            {
                chkbox_avg = false;
            }

            if (lstvw_stats.CheckedItems.Contains("Minimum"))
            {
                chkbox_min = true;
            }
            else
            {
                chkbox_min = false;
            }

            if (lstvw_stats.CheckedItems.Contains("Maximum"))
            {
                chkbox_max = true;
            }
            else
            {
                chkbox_max = false;
            }

            if (lstvw_stats.CheckedItems.Contains("Standard Deviation"))
            {
                chkbox_stddev = true;
            }
            else
            {
                chkbox_stddev = false;
            }
        }

        // checks all selected functions boxes
        private void lstvw_operations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the execution order numbers shown beside the operations. A newly checked
            // operation gets funcOrder + 1, so checking Divide and then Add gives Divide 1 and Add
            // 2. Delta receives no number.
            changeListBox((int)selectedOperations.CKEL, ref chkbox_kel);
            changeListBox((int)selectedOperations.DIV, ref chkbox_div);
            changeListBox((int)selectedOperations.CCEL, ref chkbox_cel);
            changeListBox((int)selectedOperations.MUL, ref chkbox_mul);
            changeListBox((int)selectedOperations.ADD, ref chkbox_add);
            changeListBox((int)selectedOperations.SUB, ref chkbox_sub);
            changeListBox((int)selectedOperations.DEL, ref chkbox_delta);
            // For Add, Divide, Subtract and Multiply, the operand box's visibility marks whether
            // the operation already holds a number, so repeated SelectedIndexChanged events do not
            // number it twice.
            if (lstvw_operations.CheckedItems.Contains("  Add"))
            {
                if (!txt_add.Visible)
                {
                    funcOrder++;
                    txtadd.Visible = true;
                    txt_add.Visible = true;
                    string TempStr = System.Convert.ToString(funcOrder);
                    txtadd.Text = TempStr;
                }
            } 
            else
            {
                if (txt_add.Visible)
                {
                    if (!txtadd.Text.Equals(String.Empty))
                    {
                        // Unchecking an operation whose number is below the highest one records
                        // that number in opCeiling. For example, with Divide 1, Add 2 and Multiply
                        // 3, unchecking Divide sets opCeiling to 1 and the timer then renumbers
                        // Add to 1 and Multiply to 2.
                        if (System.Convert.ToSByte(txtadd.Text) < funcOrder)
                        {
                            opCeiling = System.Convert.ToSByte(txtadd.Text);
                        }
                    }

                    // funcOrder always drops, so the next newly checked operation takes the number
                    // after the remaining highest one.
                    funcOrder--;
                    txtadd.Text = String.Empty;
                    txt_add.Text = String.Empty;
                    txt_add.Visible = false;


                }
            }


                if (lstvw_operations.CheckedItems.Contains("  Divide"))
                {
                    if (!txt_divide.Visible)
                    {
                        funcOrder++;
                        txt_divide.Visible = true;
                        string TempStr = System.Convert.ToString(funcOrder);
                        txtdivide.Text = TempStr;
                        txt_divide.Visible = true;
                    }
                }
                else
                {
                   if (txt_divide.Visible)
                   {
                       if (!txtdivide.Text.Equals(String.Empty))
                       {
                        if (System.Convert.ToSByte(txtdivide.Text) < funcOrder)
                        {
                            opCeiling = System.Convert.ToSByte(txtdivide.Text);
                        }
                       }

                        funcOrder--;
                        txt_divide.Visible = false;
                        txtdivide.Text = String.Empty;
                        txt_divide.Text = String.Empty;
                    }
                }


                if (lstvw_operations.CheckedItems.Contains("  Subtract"))
                {
                    if (!txt_subtract.Visible)
                    {
                        funcOrder++;
                        txt_subtract.Visible  = true;
                        string TempStr = System.Convert.ToString(funcOrder);
                        txtsubtract.Text = TempStr;
                    }
                }
                else
                {
                    if (txt_subtract.Visible)
                    {
                        if (!txtsubtract.Text.Equals(String.Empty))
                        {
                            if (System.Convert.ToSByte(txtsubtract.Text) < funcOrder)
                            {
                                opCeiling = System.Convert.ToSByte(txtsubtract.Text);
                            }
                        }
                        funcOrder--;
                        txtsubtract.Text = String.Empty;
                        txt_subtract.Visible = false;
                        txt_subtract.Text = String.Empty;
                    }
                }

                if (lstvw_operations.CheckedItems.Contains("  Multiply"))
                {
                    if (!txt_mult.Visible)
                    {
                        funcOrder++;
                        txt_mult.Visible = true;
                        string TempStr = System.Convert.ToString(funcOrder);
                        txtmultiply.Text = TempStr;
                    }
                }
                else
                {
                    if (txt_mult.Visible)
                    {
                        if (!txtmultiply.Text.Equals(String.Empty))
                        {
                            if (System.Convert.ToSByte(txtmultiply.Text) < funcOrder)
                            {
                                opCeiling = System.Convert.ToSByte(txtmultiply.Text);
                            }
                        }
                        funcOrder--;
                        txtmultiply.Text = String.Empty;
                        txt_mult.Visible = false;
                        txt_mult.Text = String.Empty;
                    }
                }


                // The conversions have no operand box, so b_ctok and b_ktoc take the role of the
                // box visibility used above.
                if (lstvw_operations.CheckedItems.Contains("  Convert C to K"))
                {
                    if (!b_ctok)
                    {
                        funcOrder++;
                        string TempStr = System.Convert.ToString(funcOrder);
                        txtctok.Text = TempStr;
                        b_ctok = true;
                    }

                }
                else
                {
                    if (b_ctok)
                    {
                        if (!txtctok.Text.Equals(String.Empty))
                        {
                            if (System.Convert.ToSByte(txtctok.Text) < funcOrder)
                            {
                                opCeiling = System.Convert.ToSByte(txtctok.Text);
                            }
                        }
                        funcOrder--;
                        b_ctok = false;
                        txtctok.Text = String.Empty;
                    }
                }

            if (lstvw_operations.CheckedItems.Contains("  Convert K to C"))
            {
                if (!b_ktoc)
                {
                    funcOrder++;
                    b_ktoc = true;
                    string TempStr = System.Convert.ToString(funcOrder);
                    txtktoc.Text = TempStr;
                    b_ktoc = true;
                }
            }
            else
            {
                if (b_ktoc)
                {
                    if (!txtktoc.Text.Equals(String.Empty))
                    {
                        if (System.Convert.ToSByte(txtktoc.Text) < funcOrder)
                        {
                            opCeiling = System.Convert.ToSByte(txtktoc.Text);
                        }
                    }
                    funcOrder--;
                    b_ktoc = false;
                    txtktoc.Text = String.Empty;
                }
            }
        }

        // checks all selected extract boxes
        private void lstvw_extract_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Toggles the extraction flag through changeListBox, then sets it from the real check
            // state.
            changeListBox((int)selectedExtract.BYPTS,ref chkbox_bypts );
            if (lstvw_extract.CheckedItems.Contains("Extract By Points") == true)
            {
                chkbox_bypts = true;
            }
            else
            {
                chkbox_bypts = false;
            }
        }

        // helper function for statistical functions and operations
        private void changeListBox(int item, ref bool selFunc)
        {
            // Flips the flag when the index is selected in any of the three lists. Turning a flag
            // on highlights Go if targets exist. Turning it off greys Go only when no box is
            // checked anywhere.
            if (lstvw_stats.SelectedIndices.Contains(item) ||
                    lstvw_operations.SelectedIndices.Contains(item) ||
                    lstvw_extract.SelectedIndices.Contains(item))
            {
                if (selFunc == false)
                {
                    selFunc = true;
                    
                    if (this.AddFolderList.Items.Count > 0)
                        this.btn_go.BackColor = Color.LightSteelBlue;
                }
                else
                {
                    selFunc = false;
                    if (!areListBoxesChecked())
                    {
                        btn_go.BackColor = System.Drawing.SystemColors.Menu;
                    }
                }

            }
        }

        /// <summary>
        /// True when any of the three lists has at least one checked item.
        /// </summary>
        private bool areListBoxesChecked()
        {
            if (lstvw_operations.CheckedItems.Count > 0
                || lstvw_extract.CheckedItems.Count > 0
                || lstvw_stats.CheckedItems.Count > 0)
            {
                return true;
            }
            else 
            {
                return false;
            }
        }

        /// <summary>
        /// Collapses or reopens the shapefile panel and swaps the arrow picture. The pictures are
        /// loaded from files beside the executable, so a missing file makes Image.FromFile throw.
        /// The old image is disposed before it is replaced.
        /// </summary>
        private void btn_bypts_Click(object sender, System.EventArgs e)
        {
            if (pnl_bypts.Visible == true)
            {
                this.pnl_bypts.Visible = false;
                btn_bypts.Image.Dispose();
                btn_bypts.Image = System.Drawing.Image.FromFile(Path.Combine(executablePath, "down_arrow.gif"));
            }
            else if(pnl_bypts.Visible == false)
            {
                this.pnl_bypts.Visible = true;
                btn_bypts.Image.Dispose();
                btn_bypts.Image = System.Drawing.Image.FromFile(Path.Combine(executablePath, "up_arrow2.gif"));
            }
        }

        /// <summary>
        /// The timer keeps control state in step with the checkboxes: it enables Go when a target
        /// file is listed, shows the shapefile panel, renumbers operations, shows the Delta labels,
        /// and polls the calculator while a run is in progress.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Re-evaluated on every tick, at the Timer's default 100 ms interval since the
            // designer sets none. This overrides enabling done elsewhere, so Go works only with at
            // least one checked box and one target.
            if (areListBoxesChecked() == false || AddFolderList.Items.Count == 0)
            {
                this.btn_go.Enabled = false;
            }
            else
            {
                this.btn_go.Enabled = true;
            }

            if (lstvw_extract.Visible == true)
                {
                    // Only the Checked and Unchecked states are acted on. The lockout keeps the
                    // panel from being reopened each tick after btn_bypts has collapsed it.
                    if (lstvw_extract.GetItemCheckState(0) == CheckState.Checked && !timerLockout)
                    {
                        this.btn_bypts.Visible = true;
                        this.pnl_bypts.Visible = true;
                        chkbox_bypts = true;
                        timerLockout = true;
                    }
                    else if (lstvw_extract.GetItemCheckState(0) == CheckState.Unchecked)
                    {
                        this.btn_bypts.Visible = false;
                        this.pnl_bypts.Visible = false;
                        
                        chkbox_bypts = false;
                        timerLockout = false;
                    }
                }

                // The options strip beside the tabs appears whenever any box is checked.
                if (areListBoxesChecked() == false)
                {
                    this.btn_go.Enabled = false;
                    this.btn_go.BackColor = System.Drawing.SystemColors.Menu;
                    this.pnl_options.Visible = false;
                }
                else
                {
                    this.pnl_options.Visible = true;
                }

                // Runs once after an uncheck has set opCeiling. The isHere flags let each label
                // drop by at most one even though the loop repeats seven times, and resetting
                // opCeiling to 0 stops further passes. For example, labels 2 and 3 above a freed 1
                // become 1 and 2.
                if (this.lstvw_operations.Visible == true && opCeiling > 0)
                {
                    sbyte pae;
                    Boolean isHere1 = false, isHere2 = false, isHere3 = false, isHere4 = false, isHere5 = false;
                    Boolean isHere6 = false;
                    for (int i = 0; i < 7; i++)
                    {
                        if (!txtadd.Text.Equals(String.Empty))
                        {
                            pae = System.Convert.ToSByte(txtadd.Text);
                            if ((pae > opCeiling) && !isHere1)
                            {
                                isHere1 = true;
                                pae--;
                                txtadd.Text = System.Convert.ToString(pae);
                            }
                        }
                        if (!txtsubtract.Text.Equals(String.Empty))
                        {
                            pae = System.Convert.ToSByte(txtsubtract.Text);
                            if ((pae > opCeiling) && !isHere2)
                            {
                                isHere2 = true;
                                pae--;
                                txtsubtract.Text = System.Convert.ToString(pae);
                            }
                        }
                        if (!txtdivide.Text.Equals(String.Empty))
                        {
                            pae = System.Convert.ToSByte(txtdivide.Text);
                            if ((pae > opCeiling) && !isHere3)
                            {
                                isHere3 = true;
                                pae--;
                                txtdivide.Text = System.Convert.ToString(pae);
                            }
                        }
                        if (!txtmultiply.Text.Equals(String.Empty))
                        {
                            pae = System.Convert.ToSByte(txtmultiply.Text);
                            if ((pae > opCeiling) && !isHere4)
                            {
                                isHere4 = true;
                                pae--;
                                txtmultiply.Text = System.Convert.ToString(pae);
                            }
                        }
                        if (!txtktoc.Text.Equals(String.Empty))
                        {
                            pae = System.Convert.ToSByte(txtktoc.Text);
                            if ((pae > opCeiling) && !isHere5)
                            {
                                isHere5 = true;
                                pae--;
                                txtktoc.Text = System.Convert.ToString(pae);
                            }

                        }
                        if (!txtctok.Text.Equals(String.Empty))
                        {
                            pae = System.Convert.ToSByte(txtctok.Text);
                            if ((pae > opCeiling) && !isHere6)
                            {
                                isHere6 = true;
                                pae--;
                                txtctok.Text = System.Convert.ToString(pae);
                            }
                        }
                    }
                    opCeiling = 0;
                }

                // display the delta from / to labels
                if (this.lstvw_operations.CheckedItems.Contains("  Delta"))
                {
                    this.lbl_init.Visible = true;
                    this.lbl_final.Visible = true;
                    this.btn_switch_files.Visible = true;
                    // The swap button exchanges the first two targets, so it is enabled only when
                    // there are at least two.
                    if (AddFolderList.Items.Count > 1)
                    {
                        this.btn_switch_files.Enabled = true;
                    }
                    else
                    {
                        this.btn_switch_files.Enabled = false;
                    }
                }
                else
                {
                    this.lbl_init.Visible = false;
                    this.lbl_final.Visible = false;
                    this.btn_switch_files.Visible = false;
                }

                if (this.b_go_pressed == true)
                {
                    // Any running process with this name keeps the panel in the Calculating state.
                    this.p = Process.GetProcessesByName("Console");
                    this.panel_calc.Enabled = true;
                    this.panel_calc.Visible = true;
                    this.btn_calc.Enabled = false;
                    this.btn_calc.Visible = true;
                    this.panel_calc.BringToFront();

                    // counter cycles 0 to 3, so successive ticks show one to four dots and then
                    // start again at one.
                    switch (counter)
                    {
                        case 0:
                            this.lbl_calc.Text = "Calculating .";
                            break;
                        case 1:
                            this.lbl_calc.Text = "Calculating ..";
                            break;
                        case 2:
                            this.lbl_calc.Text = "Calculating ...";
                            break;
                        case 3:
                            this.lbl_calc.Text = "Calculating ....";
                            break;
                    }
                    counter++;

                    if (counter > 3)
                    {
                        counter = 0;
                    }

                    // No matching process means the run has ended. The panel switches to Complete,
                    // enables Ok and shows the button that opens the output folder.
                    if (p.Length == 0)
                    {
                        this.b_go_pressed = false;
                        this.lbl_calc.Text = "Complete";
                        this.btn_calc.Enabled = true;
                        this.btn_show_completed.Visible = true;
                        counter = 0;
                        if (this.soundToolStripMenuItem.Checked.Equals(true))
                        {
                            // Three rising tones, at 500, 700 and 900 Hz for half a second each,
                            // play only while Sound is checked.
                            System.Console.Beep(500, 500);
                            System.Console.Beep(700, 500);
                            System.Console.Beep(900, 500);
                        }

                        this.btn_show_completed.Focus();
                    }
                }
        }
        /// <summary>
        /// The designer presets the dialog's file name to "*.shp", which makes the dialog open
        /// showing shapefiles.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txt_src_shapefile.Text = openFileDialog1.FileName;
            }
        }
        /// <summary>
        /// Collapses the options strip to its 15-pixel arrow button or expands it to 62 pixels. The
        /// arrow pictures are loaded from the application base directory, and each old image is
        /// disposed first.
        /// </summary>
        private void btn_right_options_Click(object sender, System.EventArgs e)
        {
            if (switch_button_arrow == false)
            {
                this.pnl_options.Width = 15;
                this.pnl_options.Left = this.tab_func.Left - 15;

                string temppath = System.AppDomain.CurrentDomain.BaseDirectory.ToString();
                temppath = Path.Combine(temppath, "left_arrow.gif");
                this.btn_right_options.Image.Dispose();
                this.btn_right_options.Image = System.Drawing.Image.FromFile(temppath);
                switch_button_arrow = true;
            }
            else
            {
                this.pnl_options.Width = 62;
                this.pnl_options.Left = this.tab_func.Left - 62;
                this.pnl_options.BringToFront();
                string temppath = System.AppDomain.CurrentDomain.BaseDirectory.ToString();
                temppath = Path.Combine(temppath, "right_arrow.gif");
                this.btn_right_options.Image.Dispose();
                this.btn_right_options.Image = System.Drawing.Image.FromFile(temppath);
                this.switch_button_arrow = false;
            }

        }
        private void pnl_options_Paint(object sender, PaintEventArgs e)
        {
        
        }
        /// <summary>
        /// Opening the panel disables the three lists and the check buttons, so selections cannot
        /// change while options are edited. btn_options_close_Click re-enables them.
        /// </summary>
        private void btn_options_Click(object sender, System.EventArgs e)
        {
            if (this.b_btn_options_sel == false)
            {
                this.pnl_options_sel.Visible = true;
                this.b_btn_options_sel = true;
				this.btn_options.Enabled = false;
				this.btn_right_options.Enabled = false;
                this.lstvw_operations.Enabled = false;
                this.lstvw_extract.Enabled = false;
                this.lstvw_stats.Enabled = false;
                this.btn_check_all.Enabled = false;
                this.btn_uncheck_all.Enabled = false;
                
                
            }
            else
            {
                this.b_btn_options_sel = false;
                this.pnl_options_sel.Visible = false;
                this.OnResize(sender, e);
            }        
        }
        /// <summary>
        /// Validates the options, copies them into iniArray, restores the controls, and saves files
        /// when something changed.
        /// </summary>
        private void btn_options_close_Click(object sender, System.EventArgs e)
        {
            // "^\w+$" needs one or more letters, digits or underscores, and MaxLength limits the
            // box to 3 characters. For example, "v2" passes and "a-b" fails. A message box with
            // only OK always returns OK, so the method returns and the panel stays open.
            if (rdo_append.Checked == true && (!Regex.IsMatch(this.txt_append.Text, @"^\w+$")))
            {
                if (System.Windows.Forms.MessageBox.Show("Please enter an extension type :\n 1 to 3 letters and/or numbers.")
                    == System.Windows.Forms.DialogResult.OK)
                {
                    this.txt_append.Focus();
                    return;
                }
            }

            // The output directory must already exist. Nothing is created here.
            if (!System.IO.Directory.Exists(txt_output_stats.Text))
            {
                if (System.Windows.Forms.MessageBox.Show("The output directory does not exist. Please enter a valid directory")
                    == System.Windows.Forms.DialogResult.OK)
                {
                    tab_options.Focus();
                    txt_output_stats.Focus();
                    return;
                }
            }


                    // The output file names come from the property grid object, so edits made in
                    // the grid take effect here.
                    iniArray[(int)iniFile.OUTPUT_DIR]       = this.txt_output_stats.Text;

                    iniArray[(int)iniFile.AVG]              = xm.Average.ToString();
                    iniArray[(int)iniFile.DELTA]            = xm.Delta.ToString();
                    iniArray[(int)iniFile.BYPOINTS]         = xm.Extract_By_Points.ToString();
                    iniArray[(int)iniFile.MAX]              = xm.Maximum.ToString();
                    iniArray[(int)iniFile.MIN]              = xm.Minimum.ToString();
                    iniArray[(int)iniFile.STDDEV]           = xm.Standard_Deviation.ToString();

                    short indexValue;
                    // Keeps the index only if it parses as a positive 16-bit number. For example,
                    // "12" is kept, while "", "0" or "40000" become "0".
                    if (Int16.TryParse(txt_index.Text, out indexValue) && indexValue > 0)
                        iniArray[(int)iniFile.INDEX] = txt_index.Text;
                    else
                        iniArray[(int)iniFile.INDEX] = "0";
                    
                    // An empty precision box is stored as "*", the marker that updateOptions turns
                    // back into a blank.
                    if (String.IsNullOrEmpty(txt_fp.Text))
                    {
                        iniArray[(int)iniFile.FP_PRECISION] = "*";
                    }
                    else
                    {
                        iniArray[(int)iniFile.FP_PRECISION] = txt_fp.Text;
                    }

                    // The append suffix is stored as typed. Overwrite is stored as "*".
                    if (rdo_append.Checked)
                    {
                        iniArray[(int)iniFile.APPEND] = txt_append.Text;
                    }
                    else
                    {
                        iniArray[(int)iniFile.APPEND] = "*";
                    }

                    this.pnl_options_sel.Visible = false;
                    this.btn_options.Enabled = true;
                    this.btn_right_options.Enabled = true;
                    this.b_btn_options_sel = false;
                    this.lstvw_operations.Enabled = true;
                    this.lstvw_extract.Enabled = true;
                    this.lstvw_stats.Enabled = true;
                    this.btn_check_all.Enabled = true;
                    this.btn_uncheck_all.Enabled = true;

                    // if the options are "dirty" then save a copy of the current settings to gridcalc.prv
                    // if the restore current option is scheduled, then overwrite the current settings, then restore
                    // the previous settings.  (wouldn't want to leave the previous settings in the current options).
                    if (isDirty)
                    {
                        if (this.cmb_restore_options.Text.Contains("Restore") || this.cmb_restore_options.Text.Contains("Current"))
                        {
                            // The order matters: the in-memory settings go to gridcalc.tmp, the
                            // on-disk gridcalc.xml is read and saved as gridcalc.prv, and then the
                            // temporary copy is read back and written as gridcalc.xml. Previous
                            // thus holds what was saved before this close.
                            this.io.writeXML("gridcalc.tmp");
                            io.readXML("gridcalc.xml");
                            this.io.writeXML("gridcalc.prv");
                            io.readXML("gridcalc.tmp");
                            this.io.writeXML("gridcalc.xml");
                        }
                        else if(isDirty && this.cmb_restore_options.Text.Contains("Previous"))
                        {
                            // With Previous chosen in the restore box, only gridcalc.prv is
                            // rewritten.
                            io.writeXML("gridcalc.prv");
                        }
                    }

                    // Cleared after any save, so closing again without edits writes nothing.
                    isDirty = false;
        }
        private void button3_Click(object sender, System.EventArgs e)
        {
             // A new folder changes the text box, whose TextChanged handler sets isDirty.
             if (folderBrowserDialog1.ShowDialog()==DialogResult.OK) 
                txt_output_stats.Text   = folderBrowserDialog1.SelectedPath;   
        }
        private void rdo_append_CheckedChanged(object sender, System.EventArgs e)
        {
            // Choosing Append moves focus to the suffix box, ready for typing.
            if (rdo_append.Checked == true)
            {
                this.txt_append.Focus();
               
            }
        }
        private void txt_append_TextChanged(object sender, System.EventArgs e)
        {
            this.rdo_append.Checked = true;
        }
        private void btn_close_Click(object sender, System.EventArgs e)
        {
                btn_options_close_Click(sender, e);
        }

        private void txt_append_GotFocus(object sender, System.EventArgs e)
        {
                // Focusing the suffix box selects Append, so typing a suffix implies that choice.
                this.rdo_append.Checked = true;   
        }

        private void btn_switch_files_Click(object sender, System.EventArgs e)
        {
            string s0, s1, s2;
            // Exchanges the texts of the first two targets, the rows beside the Initial and Final
            // labels used by Delta. It needs at least two items, which the timer enforces by
            // disabling the button otherwise.
            s0 = this.AddFolderList.Items[0].Text;
            s1 = this.AddFolderList.Items[1].Text;
            s2 = s0;
            s0 = s1;
            s1 = s2;
            this.AddFolderList.Items[0].Text = s0;
            this.AddFolderList.Items[1].Text = s1;
        }
        
        /// <summary>
        /// Set by every option editing handler. btn_options_close_Click writes settings files only
        /// while it is true.
        /// </summary>
        private bool isDirty = false;
        /// <summary>
        /// Order number freed by the last uncheck. 0 means no renumbering is pending.
        /// </summary>
        private sbyte opCeiling = 0;
        /// <summary>
        /// counter drives the progress dots. funcOrder is the highest order number assigned so far,
        /// which equals the number of numbered operations.
        /// </summary>
        private int formWidth, formHeight, counter = 0, funcOrder = 0;
        private void cmb_restore_options_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Contains is used because the items carry trailing spaces, as in "Default ".
            // Reloading refills the option controls, which can set isDirty, so a later close saves
            // the restored values.
            if (this.cmb_restore_options.Text.Contains("Default"))
            {
                updateOptions("gridcalc.def");
            }
            if (this.cmb_restore_options.Text.Contains("Previous"))
            {
                updateOptions("gridcalc.prv");
            }
            if (this.cmb_restore_options.Text.Contains("Current"))
            {
                updateOptions("gridcalc.xml");
            }            
        }

        /// <summary>
        /// These handlers only mark the options as changed. Validation and saving wait for
        /// btn_options_close_Click.
        /// </summary>
        private void txt_output_stats_TextChanged(object sender, System.EventArgs e)
        {

            isDirty = true;
        }

        private void propgrid_ini_Click(object sender, System.EventArgs e)
        {
            isDirty = true;
        }

        private void txt_append_TextChanged_1(object sender, System.EventArgs e)
        {
            isDirty = true;
        }

        private void txt_index_MaskInputRejected(object sender, System.EventArgs e)
        {
            isDirty = true;
        }

        private void txt_fp_MaskInputRejected(object sender, System.EventArgs e)
        {
            isDirty = true;
        }

        private void rdo_source_files_CheckedChanged(object sender, System.EventArgs e)
        {
            isDirty = true;
        }

        private void rdo_target_files_CheckedChanged(object sender, System.EventArgs e)
        {
            isDirty = true;
        }

        private void rdo_overwrite_CheckedChanged(object sender, System.EventArgs e)
        {
            isDirty = true;
        }

        /// <summary>
        /// Folder currently listed on the left. It is set by drive choice, double-click, the up
        /// button and the Open menu, and is read by UpdateDirectory.
        /// </summary>
        private string gbl_Path;

        private void addMenuItem_Click(object sender, EventArgs e)
        {
            // The menu adds only when something is selected, and then reuses the button logic.
            if (FolderList.SelectedItems.Count > 0)
                btn_addFile_Click(sender, e);   
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AddFolderList.SelectedItems.Count > 0)
                btn_removeFile_Click(sender, e);
        }

        /// <summary>
        /// The root of the chosen folder, such as "E:\", is shown as the drive, then the folder
        /// itself is listed.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (menuOpenBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                gbl_Path = menuOpenBrowserDialog.SelectedPath;
                string tempPath = gbl_Path;
                tempPath = Path.GetPathRoot(tempPath);
                // Setting the drive text can select the matching entry and raise
                // DriveList_SelectedIndexChanged, which rewrites gbl_Path to the root. Because of
                // this, the chosen folder is assigned again before listing.
                this.DriveList.Text = tempPath;
                gbl_Path = menuOpenBrowserDialog.SelectedPath;
                UpdateDirectory();

            }
                            
                            
        }

        private void btn_calc_Click(object sender, EventArgs e)
        {
            // Dismisses the progress panel after completion. Ok is enabled only once the process
            // has gone.
            this.panel_calc.Visible = false;
            this.panel_calc.Enabled = false;
            this.btn_show_completed.Visible = false;
        }

        /// <summary>
        /// Win32 call that writes the 8.3 short form of a path into the buffer, up to the given
        /// length, and returns the length of the result.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName(
    [MarshalAs(UnmanagedType.LPTStr)]
     string path,
    [MarshalAs(UnmanagedType.LPTStr)]
StringBuilder shortPath,
        int shortPathLength);

        private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the options panel without disabling the lists and buttons, unlike
            // btn_options_Click.
            this.pnl_options_sel.Visible = true;
            this.tab_options_stats.Focus();
        }

        private void btn_show_completed_Click(object sender, EventArgs e)
        {
            string str;
            // Opens the output directory saved in iniArray with explorer.exe.
            str = iniArray[(int)iniFile.OUTPUT_DIR].ToString();
            ProcessStartInfo p
                = new ProcessStartInfo("explorer.exe", str);

            Process.Start(p);   
        }

        // Reveal and blink text box items dynamically.
        // Provide warning to the user that statistics
        // cannot be performed on blank values.
        private void blinkItem(int opItem, bool isOn)
        {

            // Sets the operand box for the given operation red when isOn is true and white
            // otherwise. Other operation values change nothing. Red stays until the box's text
            // changes or focus colors replace it.
            for (int i = 0; i <= 3; i++)
            {
                switch (opItem)
                {
                    case (int)selectedOperations.ADD:
                        if (isOn.Equals(true))
                            txt_add.BackColor = System.Drawing.Color.Red;
                        else
                            txt_add.BackColor = System.Drawing.Color.White;
                        break;
                    case (int)selectedOperations.SUB:
                        if (isOn.Equals(true))
                            txt_subtract.BackColor = System.Drawing.Color.Red;
                        else
                            txt_subtract.BackColor = System.Drawing.Color.White;
                        break;
                    case (int)selectedOperations.DIV:
                        if (isOn.Equals(true))
                            txt_divide.BackColor = System.Drawing.Color.Red;
                        else
                            txt_divide.BackColor = System.Drawing.Color.White;
                        break;
                    case (int)selectedOperations.MUL:
                        if (isOn.Equals(true))
                            txt_mult.BackColor = System.Drawing.Color.Red;
                        else
                            txt_mult.BackColor = System.Drawing.Color.White;
                        break;
                }
            }        
        }

        private void txt_add_TextChanged(object sender, EventArgs e)
        {
            // Typing a value removes the red missing-value warning.
            blinkItem((int)selectedOperations.ADD, false);       
        }

        private void txt_divide_TextChanged(object sender, EventArgs e)
        {
            blinkItem((int)selectedOperations.DIV, false);
        }

        private void txt_mult_TextChanged(object sender, EventArgs e)
        {
            blinkItem((int)selectedOperations.MUL, false);
        }

        private void txt_subtract_TextChanged(object sender, EventArgs e)
        {
            blinkItem((int)selectedOperations.SUB, false);
        }

        private void addFocus(System.Object s, System.EventArgs e)
        {
            // Yellow marks the operand box being edited. Leaving the box sets it to white, which
            // also clears a red warning.
            this.txt_add.BackColor = System.Drawing.Color.Yellow;
        }
        private void subtractFocus(System.Object s, System.EventArgs e)
        {
            this.txt_subtract.BackColor = System.Drawing.Color.Yellow;
        }
        private void divideFocus(System.Object s, System.EventArgs e)
        {
            this.txt_divide.BackColor = System.Drawing.Color.Yellow;
        }
        private void multFocus(System.Object s, System.EventArgs e)
        {
            this.txt_mult.BackColor = System.Drawing.Color.Yellow;
        }

        private void addLFocus(object sender, EventArgs e)
        {
            this.txt_add.BackColor = System.Drawing.Color.White;
        }
        private void subtractLFocus(object sender, EventArgs e)
        {
            this.txt_subtract.BackColor = System.Drawing.Color.White;
        }
        private void divideLFocus(object sender, EventArgs e)
        {
            this.txt_divide.BackColor = System.Drawing.Color.White;
        }
        private void multLFocus(object sender, EventArgs e)
        {
            this.txt_mult.BackColor = System.Drawing.Color.White;
        }
	}
}
