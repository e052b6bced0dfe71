/*
 * Edits the text files of a game mod folder that the user picks. It can rewrite state manpower and
 * categories, swap in downloaded country files, delete whole subfolders, generate a new country
 * with leaders and a colour, hand states to a country tag, and fill the rocket-site and airport
 * maps. The folder chooser stores the chosen paths in labels (lblFolder1, lblStateFolder,
 * lblCountryFolder), and each tab's handler reads its paths back from those labels, so picking a
 * folder has to come first. The long actions disable tabControl, and the path that finishes or
 * stops enables it again. Word lists and localisation templates are fetched from the DownloadSite
 * address when they are absent, and several Random instances feed the generated values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Net;
using System.Drawing;
using System.IO.Compression;
using System.Configuration;

namespace hoi4_deleteandloadcode
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set true only by btnStart1_Click just before changingeachfile runs, and cleared at the
        /// end of that method; while it is true, button1_Click leaves the labels and buttons as
        /// they are.
        /// </summary>
        public bool inProcess;
        /// <summary>
        /// Count of failed checks in btnStart4_Click; it is reset to 0 at the start of each click,
        /// and any value above 0 stops every file change and is shown in the closing warning.
        /// </summary>
        int errorCount;
        /// <summary>
        /// Makes the empty-item warning in btnStart4_Click appear once per click, however many
        /// empty items the split produces, so it adds only 1 to errorCount.
        /// </summary>
        bool doubleSpaceWarning;
        /// <summary>
        /// Shared scratch value: btnGeneratePolitical_Click_1 first stores its order pick (1 to 4)
        /// here, then Demo, Comm, Faci and Auth each overwrite it with their own draw.
        /// </summary>
        int answer;
        /// <summary>
        /// Running sum of the four popularity values during one btnGeneratePolitical_Click_1 call;
        /// it is reset to 0 there and the four draw methods keep it at or below 100.
        /// </summary>
        int total;
        /// <summary>
        /// Picks the province in changeforeachState and btnStart5_Click and the city line in
        /// capitalLocalization.
        /// </summary>
        Random randoms = new Random();
        Random randomd = new Random();
        /// <summary>
        /// Text of the country history file: createNewCountry clears and fills it, its local leader
        /// and commander builders append to it, and writeCountryFiles writes it out, so the write
        /// has to follow a full build within the same click.
        /// </summary>
        string ttWrite = "";
        /// <summary>
        /// Drives the names, pictures, skills, expiry dates and picked ideology of generated
        /// leaders, commanders and naval leaders.
        /// </summary>
        Random random1 = new Random();
        /// <summary>
        /// Gives the victory point weights in changeforeachState and both the order and the draws
        /// in the popularity generator.
        /// </summary>
        Random random = new Random();
        /// <summary>
        /// Gives the manpower jitter factor in changeforeachState and button3_Click.
        /// </summary>
        Random randomJitter = new Random();
        /// <summary>
        /// Base address read from the DownloadSite app setting. File names such as
        /// uploads/names.txt are appended straight to it, so the setting must end with a slash;
        /// button2_Click opens it as it stands.
        /// </summary>
        string downloadSite = ConfigurationManager.AppSettings["DownloadSite"];
        /// <summary>
        /// Builds the controls first, then clears inProcess so the folder picker works from the
        /// start.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            this.inProcess = false;
        }
        /// <summary>
        /// Folder picker wired to btnFolder1. The picked path becomes the mod root, and the state
        /// and country paths are fixed as its history\states and history\countries subfolders
        /// without checking that they exist; btnStart1, btnStart4 and btnStart5 test for them when
        /// they run. All six action buttons are enabled together. Cancelling, or a blank path,
        /// clears the root and state labels and disables the same six buttons.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog modfolder = new FolderBrowserDialog())
            {
                if (modfolder.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(modfolder.SelectedPath))
                {
                    string[] files = Directory.GetFiles(modfolder.SelectedPath);
                    if (inProcess == false)
                    {
                        lblFolder1.Text = modfolder.SelectedPath;
                        // Built by plain concatenation, e.g. C:\mods\x becomes
                        // C:\mods\x\history\states.
                        lblStateFolder.Text = modfolder.SelectedPath + "\\history\\states";
                        lblCountryFolder.Text = modfolder.SelectedPath + "\\history\\countries";
                        btnStart1.Enabled = true;
                        btnStart2.Enabled = true;
                        btnStart3.Enabled = true;
                        btnCreate.Enabled = true;
                        btnStart4.Enabled = true;
                        btnStart5.Enabled = true;
                    }
                }
                else
                {
                    if (inProcess == false)
                    {
                        lblFolder1.Text = "";
                        lblStateFolder.Text = "";
                        lblCountryFolder.Text = modfolder.SelectedPath;
                        btnStart1.Enabled = false;
                        btnStart2.Enabled = false;
                        btnStart3.Enabled = false;
                        btnCreate.Enabled = false;
                        btnStart4.Enabled = false;
                        btnStart5.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites every .txt file in lblStateFolder so it ends with the chosen manpower and state
        /// category, followed by one closing brace. For each file, the old manpower=0 lines and
        /// every line that is exactly "}" are dropped, then three lines are appended. Trace: a file
        /// ending in "\tmanpower=0" and "}", with 1000 and "town (4 building slots)" picked, ends
        /// with "        manpower=1000", "        state_category = town" and "}". It runs on the UI
        /// thread, so the window does not respond until every file is done.
        /// </summary>
        void changingeachfile()
        {
            // Only the top folder is searched; files in subfolders are left alone.
            string[] fileArray = Directory.GetFiles(lblStateFolder.Text, "*.txt");
            StringBuilder sb = new StringBuilder();
            foreach (string file in fileArray)
            {
                // Each filter pass writes to a temp file, deletes the original and moves the temp
                // file into its place. File.ReadLines reads lazily, so the source cannot be
                // overwritten while it is still being read.
                string tempFile = Path.GetTempFileName();
                // Matches whole lines exactly, so "\tmanpower = 0" or any nonzero manpower line
                // stays.
                var lines = File.ReadLines(file).Where(l => l != "\tmanpower=0");
                File.WriteAllLines(tempFile, lines);
                File.Delete(file);
                File.Move(tempFile, file);
                // ToList reads the whole file before WriteAllLines reopens it for writing, which
                // is why this second filter needs no temp file.
                File.WriteAllLines(file, File.ReadLines(file).Where(l => l != " manpower=0").ToList());

                string tempFile2 = Path.GetTempFileName();
                // Every line that is only "}" goes, not just the last one; braces that share a
                // line with other text stay.
                var lines2 = File.ReadLines(file).Where(l => l != "}");
                File.WriteAllLines(tempFile2, lines2);
                File.Delete(file);
                File.Move(tempFile2, file);
                File.WriteAllLines(file, File.ReadLines(file).Where(l => l != "}").ToList());

                // numericUpDown1 runs from 1 to 1,000,000,000 in steps of 1000, so the written
                // value is at least 1.
                File.AppendAllText(file, "        manpower=" + numericUpDown1.Value + Environment.NewLine);
                // The last 19 characters of the picked item are cut off to leave only the category
                // key, e.g. "town (4 building slots)" (23 chars) becomes "town". btnStart1 refuses
                // a shorter text before any file is touched.
                File.AppendAllText(file, "        state_category = " + cbCategory.Text.Remove(cbCategory.Text.Length - 19, 19) + Environment.NewLine);
                // Puts back a single closing brace after the two new lines, in place of the brace
                // lines removed above.
                File.AppendAllText(file, "}" + Environment.NewLine);


            }
            // Nothing in this method catches exceptions, so a file that fails stops the loop
            // before this point, and the files after it keep their old text.
            MessageBox.Show("Process Completed!");
            this.inProcess = false;
            // With the label cleared, btnStart1_Click does nothing until a folder is picked again.
            lblStateFolder.Text = "";
            this.tabControl.Enabled = true;
        }
        /// <summary>
        /// Starts the state rewrite. An empty lblStateFolder ends the click silently. Otherwise the
        /// folder and the category text are checked, inProcess is set and the tabs are disabled,
        /// and changingeachfile then runs to the end within this click.
        /// </summary>
        private void btnStart1_Click(object sender, EventArgs e)
        {
            if (lblStateFolder.Text != "")
            {
                // The label is built from the picked root without looking at the disk, so the
                // folder's existence is only tested here.
                if (!Directory.Exists(lblStateFolder.Text))
                {
                    invalidPopup("Either you haven't set the mod folder or history/states is missing.", "Directory Error");
                    return;
                }
                if (cbCategory.Text.Length < 19)
                {
                    invalidPopup(cbCategory.Text + " is not a state category from the list.", "Invalid Category");
                    return;
                }
                // While inProcess is true, button1_Click ignores a new folder choice.
                this.inProcess = true;
                this.tabControl.Enabled = false;
                changingeachfile();
            }
        }
        /// <summary>
        /// Wired to a click on lblStateFolder; the body is empty, so clicking the label has no
        /// effect.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Starts the country file swap: countriez.zip is fetched from downloadSite into
        /// lblCountryFolder as Countriez.zip, and Completed does the rest. Nothing happens while
        /// the label is empty.
        /// </summary>
        private void btnStart2_Click(object sender, EventArgs e)
        {
            //deleting files
            if (lblCountryFolder.Text != "")
            { 
                this.tabControl.Enabled = false;
                // The download is asynchronous. Completed removes the .txt files only once the
                // archive has arrived, extracts it and re-enables the tabs, so the tab control
                // stays disabled until then.
                WebClient Client = new WebClient();
                Client.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                Client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                Client.DownloadFileAsync(new System.Uri(downloadSite + "uploads/countriez.zip"), lblCountryFolder.Text + "\\Countriez.zip");
            }
        }
        /// <summary>
        /// Writes the progress to the console only; the window shows nothing until Completed runs.
        /// </summary>
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            Console.WriteLine(e.ProgressPercentage.ToString()+ " % complete...");
        }
        /// <summary>
        /// Runs when the archive download ends, on the UI thread, because WebClient raises its
        /// completion event on the context it was started from. On failure nothing is deleted. On
        /// success the .txt files go, a message is shown, the archive is unpacked into the same
        /// folder and then deleted.
        /// </summary>
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            string zipPath = lblCountryFolder.Text+ "\\Countriez.zip";
            // The archive is looked for too, so a folder picked while downloading loses nothing.
            if (e.Error != null || e.Cancelled || !File.Exists(zipPath))
            {
                invalidPopup("Countriez.zip could not be downloaded, so the country files were kept.", "Download Error");
                this.tabControl.Enabled = true;
                return;
            }
            // Only .txt files are removed.
            foreach (string file in Directory.GetFiles(lblCountryFolder.Text, "*.txt"))
            {
                File.Delete(file);
            }
            // The message box blocks, so extraction only starts after it is closed.
            MessageBox.Show("Country Files Added!");
            // ExtractToDirectory throws if an entry already exists, which is why the .txt files
            // are deleted first.
            System.IO.Compression.ZipFile.ExtractToDirectory(zipPath, lblCountryFolder.Text);
            // Only the unpacked files remain in the country folder afterwards.
            File.Delete(zipPath);
            this.tabControl.Enabled = true;
        }
        private void btnStart3_Click_1(object sender, EventArgs e)
        {
            tabControl.Enabled = false;
            // lblFolder1 holds the mod root set by button1_Click; each path is joined to it by
            // plain concatenation.
            if (Directory.Exists(lblFolder1.Text + "\\localisation"))
            {
                Directory.Delete(lblFolder1.Text + "\\localisation", true);
            }
            if (Directory.Exists(lblFolder1.Text + "\\events"))
            {
                Directory.Delete(lblFolder1.Text + "\\events", true);
            }
            if (Directory.Exists(lblFolder1.Text + "\\tutorial"))
            {
                Directory.Delete(lblFolder1.Text + "\\tutorial", true);
            }
            if (Directory.Exists(lblFolder1.Text + "\\common\\ai_strategy"))
            {
                Directory.Delete(lblFolder1.Text + "\\common\\ai_strategy", true);
            }
            if (Directory.Exists(lblFolder1.Text + "\\common\\bookmarks"))
            {
                Directory.Delete(lblFolder1.Text + "\\common\\bookmarks", true);
            }
            if (Directory.Exists(lblFolder1.Text + "\\common\\decisions"))
            {
                Directory.Delete(lblFolder1.Text + "\\common\\decisions", true);
            }
            if (Directory.Exists(lblFolder1.Text + "\\common\\national_focus"))
            {
                Directory.Delete(lblFolder1.Text + "\\common\\national_focus", true);
            }
            if (Directory.Exists(lblFolder1.Text + "\\common\\on_actions"))
            {
                Directory.Delete(lblFolder1.Text + "\\common\\on_actions", true);
            }
            if (Directory.Exists(lblFolder1.Text + "\\history\\units"))
            {
                Directory.Delete(lblFolder1.Text + "\\history\\units", true);
            }
            // Shown whether or not any folder existed.
            MessageBox.Show("All the useless files have been removed.", "Bad Files Removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.tabControl.Enabled = true;
        }

        /// <summary>
        /// Show opens the window without blocking, and each click creates a new InfoForm, so
        /// several can be open at once.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            InfoForm form = new InfoForm();
            form.Show();
        }

        /// <summary>
        /// Passes downloadSite to Process.Start, which hands the address to the shell's default
        /// handler for it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(downloadSite);
        }
        /// <summary>
        /// Checks all input first and counts problems in errorCount, so nothing is written unless
        /// every check passes.
        /// </summary>
        private void btnStart4_Click(object sender, EventArgs e)
        {
            errorCount = 0;
            doubleSpaceWarning = false;
            // Stays disabled for the whole check. The error path at the end enables it again, and
            // on success changeforeachState does that once the states are written.
            tabControl.Enabled = false;
            string s = tbCountryTag4.Text;
            // Spaces are removed before the length check, and a tag that had any is refused, since
            // the tag is written as typed. Uppercasing is done by the text box, not here.
            s = s.Replace(" ", "");
            // Examples: "GER" passes; "GE R" becomes "GER" but differs from the typed text; "G3R"
            // has a digit; "GERM" has length 4.
            if (s.Any(char.IsDigit) || s.Length != 3 || s != tbCountryTag4.Text)
            {
                errorCount++;
                invalidPopup(tbCountryTag4.Text + " is an invalid Country Tag. Country tags must be 3 capitalized letters and no spaces.", "Invalid Country Tag");
            }
            // Splitting on single spaces keeps empty items: "12 13  14 " gives "12", "13", "",
            // "14", "", and the loop reports these once as a double space.
            string[] splited = tbStates4.Text.Split(' ');
            // The TryParse results are kept for the capital checks further down; the parsed
            // numbers themselves are discarded.
            bool capitalChecker = int.TryParse(tbCapitalID.Text, out _);
            bool capitalStateChecker = int.TryParse(tbCapitalStateID.Text, out _);
            // State files can only be checked when the mod root is set; otherwise one directory
            // error is counted and no item is examined.
            if (lblFolder1.Text != "" && Directory.Exists(lblFolder1.Text + "\\history\\states\\"))
            {
                foreach (var item in splited)
                {
                    
                    // Each numeric item needs the file "<id>-State_<id>.txt", e.g. "12" needs
                    // 12-State_12.txt; each absent file adds one error.
                    if (int.TryParse(item, out int stateid))
                    {
                        if (!File.Exists(lblFolder1.Text + "\\history\\states\\" + item + "-State_"+item+".txt"))
                        {
                            errorCount++;
                            invalidPopup(item + "-State_" + item + ".txt doesn't exist.", "Missing State");
                        }
                    }
                    else
                    if (item == "")
                    {
                        if (!doubleSpaceWarning)
                        {
                            errorCount++;
                            invalidPopup("You cannot double space." , "Invalid Spacing");
                            doubleSpaceWarning = true;
                        }
                    }
                    else
                    {
                        errorCount++;
                        invalidPopup(item + " is an invalid state id format.", "Invalid Int");
                    }
                }
            }
            else
            {
                errorCount++;
                invalidPopup("Either you haven't set the mod folder or history/states is missing.", "Directory Error");
            }
            // Fails for a blank or non-integer capital, e.g. "abc" or "12.5".
            if (!(tbCapitalID.Text != "" & capitalChecker))
            {
                errorCount++;
                invalidPopup("Either the capital is blank or is not a valid province id.", "Capital Error");
            }
            // Also fires when the capital province is blank, so a blank capital counts twice: once
            // in the check above and once here.
            if (!(tbCapitalStateID.Text != "" & capitalStateChecker)|| !(tbCapitalID.Text != ""))
            {
                errorCount++;
                invalidPopup("Either the capital's state is blank or is not a valid state id.", "Capital Error");
            }
            // capitalLocalization runs for the typed capital before any state is rewritten, so its
            // localisation entry is added even if a state write fails later.
            if (errorCount == 0)
            {
                capitalLocalization(tbCapitalID.Text);
                changeforeachState(splited);
            }
            else
            {
                // Comes after the individual warnings, e.g. "3 error(s) occured, nothing has
                // changed."
                invalidPopup(errorCount + " error(s) occured, nothing has changed.", "Errors");
                this.tabControl.Enabled = true;
                return;
            }

        }
        /// <summary>
        /// Rewrites each listed state file in place so the state is owned by, and a core of, the
        /// tag in tbCountryTag4, with an optional victory point and randomised manpower and
        /// category. Each file is read twice: once split on '\n' to find the province list, and
        /// once line by line to rebuild the text in fileAll, where a history block is inserted
        /// right after the name line. A file that already has a history line, or whose capital
        /// check fails, is not written. Write errors are caught per file, so later states still
        /// run.
        /// </summary>
        void changeforeachState(string[] splited)
        {

    
        // Reset for each state; if it is true when the line loop ends, the file is not written.
        bool skipState = false;
            // Starts as null; string concatenation treats null as empty, so the first append still
            // works.
            string fileAll = null;
            foreach (var item in splited)
            {
                fileAll = null;
                skipState = false;
                // Splitting on '\n' keeps any '\r' at the end of a line; the tests below use
                // Contains, so they still match.
                string[] lines = File.ReadAllText(lblFolder1.Text + "\\history\\states\\" + item + "-State_" + item + ".txt").Split('\n');
                string last = "";
                string province = "";
                string[] provinces;
                // Picking a province depends on cbRSC: with it unchecked, province stays empty and
                // no victory point is written for the state.
                if (cbRSC.Checked == true)
                {
                    foreach (string line in lines)
                    {
                        // The province list is taken to be the line right after a line that holds
                        // "provinces", "=" and "{". If several lines match, the last one wins; if
                        // none match, province stays empty.
                        if (last.Contains("provinces") && last.Contains("=") && last.Contains("{"))
                        {
                            province = line;
                        }
                        last = line;
                    }
                    // E.g. the line "\t\t3838  9876 11820" becomes "3838 9876 11820" once tabs are
                    // removed and double spaces collapsed, then splits into three province ids.
                    province = province.Replace("\t", "");
                    province = province.Replace("\t", " ");
                    // Each Replace shortens runs of spaces, so the loop repeats until no two
                    // spaces are left; a run of 5 takes three passes (5, 3, 2, 1).
                    while (province.IndexOf("  ") >= 0)
                    {
                        province = province.Replace("  ", " ");
                    }
                
                    province.Remove(province.Length - 1, 1);
                    provinces = province.Split(' ');
                    province = provinces[randoms.Next(0, provinces.Count() - 1)];
                }
                // Manpower written for this state, read later by the category branch; it stays 0
                // until a manpower line has been handled.
                double mpVal = 0;
                foreach (string line in File.ReadLines(lblFolder1.Text + "\\history\\states\\" + item + "-State_" + item + ".txt"))
                {
                    // Any line that contains "manpower" counts, including one where the word is
                    // part of another key.
                    if (line.Contains("manpower"))
                    {
                        if (cbRandomizeMPSC.Checked == true)
                        {
                            // The total is split evenly across the listed states: it is cast to
                            // int and divided by the item count with integer division, e.g.
                            // 1,000,001 over 4 states gives 250,000.
                            int numItems = splited.Count();
                            if (numUpDownTotalPop.Value >= 1)
                            {
                                double manpowerPer = (int)numUpDownTotalPop.Value / numItems;
                                // The jitter factor lies between -0.128461 and 0.128460; e.g. 0.05
                                // turns 250,000 into 262,500 after rounding.
                                double jitter = (randomJitter.Next(-128461, 128461) / 1000000.0) ;
                                Console.WriteLine(jitter);
                                double manpowerEval = Math.Round(manpowerPer + (manpowerPer * jitter));
                                mpVal = manpowerEval;
                                Console.WriteLine(manpowerEval);
                                // The new line takes the place of the old manpower line instead of
                                // being added next to it.
                                fileAll = fileAll + "\tmanpower=" + manpowerEval.ToString() + "\n";
                            }                  
                        }
                        else
                        {
                            fileAll = fileAll + line + "\n";
                        }

                    }
                    else if (line.Contains("state_category"))
                    {
                        // The category follows the manpower written above, e.g. 262,500 falls in
                        // the band above 200,000 up to 500,000 and gives city. mpVal comes from
                        // this file's manpower line, so if state_category comes first, mpVal is
                        // still 0 and wasteland is chosen.
                        if (cbRandomizeMPSC.Checked == true)
                        {               
                            // Each band includes its upper bound: 5,000 gives wasteland and 5,001
                            // gives small_island; anything above 2,000,000 is megalopolis.
                            if (mpVal >= 0 && mpVal <= 5000)
                            {
                                fileAll +="\tstate_category = wasteland\n";
                            }
                            else if (mpVal > 5000 && mpVal <= 10000)
                            {    
                                fileAll += "\tstate_category = small_island\n";
                            }
                            else if (mpVal > 10000 && mpVal <= 25000)
                            {
                                fileAll += "\tstate_category = pastoral\n";
                            }
                            else if (mpVal > 25000 && mpVal <= 75000)
                            {
                                fileAll += "\tstate_category = rural\n";
                            }
                            else if (mpVal > 75000 && mpVal <= 100000)
                            {
                                fileAll += "\tstate_category = town\n";
                            }
                            else if (mpVal > 100000 && mpVal <= 200000)
                            {
                                fileAll += "\tstate_category = large_town\n";
                            }
                            else if (mpVal > 200000 && mpVal <= 500000)
                            {
                                fileAll += "\tstate_category = city\n";
                            }
                            else if (mpVal > 500000 && mpVal <= 750000)
                            {
                                fileAll += "\tstate_category = large_city\n";                            
                            }
                            else if (mpVal > 750000 && mpVal <= 2000000)
                            {
                                fileAll += "\tstate_category = metropolis\n";
                            }
                            else if (mpVal > 2000000)
                            {
                                fileAll += "\tstate_category = megalopolis\n";
                            }
                        }
                        else
                        {
                            fileAll = fileAll + line + "\n";                           
                        }
                    }
                    else
                    {
                        fileAll = fileAll + line + "\n";
                    }
                    // A state that already has a history block is left as it is; skipState is
                    // cleared again for the next state.
                    if (line.Contains("history") && line.Contains("=") && line.Contains("{"))
                    {
                        skipState = true;
                    }
                    else if (line.Contains("name") && line.Contains("=") && line.Contains("STATE_") && line.Contains('"'))
                    {
                        // Reached for a name line holding name, =, STATE_ and a quote, e.g. name =
                        // "STATE_12". The history block goes right after it, so a file without
                        // such a line gets no owner.
                        fileAll += "\thistory = {\n";
                        // The tag is written as typed; btnStart4_Click has already checked that it
                        // is three characters with no digits or spaces.
                        fileAll = fileAll + "\t\towner = " + tbCountryTag4.Text + "\n";
                        fileAll = fileAll + "\t\tadd_core_of = " + tbCountryTag4.Text + "\n";
                        if (cbRSC.Checked == true)
                        {
                            fileAll += "\t\tvictory_points = {\n";
                            // The weight comes from random.Next(1, 20), so it is 1 to 19.
                            fileAll = fileAll + "\t\t\t" + province + " " + random.Next(1, 20) + "\n";
                            fileAll += "\t\t}\n";
                            // Adds a localisation name for the picked province, so each state that
                            // gets a random victory point also gets its own VICTORY_POINTS_ entry.
                            capitalLocalization(province);
                            // Comparing the two full paths amounts to comparing item with
                            // tbCapitalStateID.Text, e.g. "12" with "12". This branch sits inside
                            // the cbRSC check, so the capital point also needs that box.
                            if (lblFolder1.Text + "\\history\\states\\" + item + "-State_" + item + ".txt" == lblFolder1.Text + "\\history\\states\\"+ tbCapitalStateID.Text + "-State_" + tbCapitalStateID.Text + ".txt")
                            {
                                bool capitalStateChecker = int.TryParse(tbCapitalStateID.Text, out _);
                                if (tbCapitalStateID.Text != "" & capitalStateChecker==true && tbCapitalID.Text!="")
                                {
                                    fileAll += "\t\tvictory_points = {\n";
                                    // The capital gets a weight of 30 to 39, above the 1 to 19 of
                                    // the random points, in a second victory_points block.
                                    fileAll = fileAll + "\t\t\t" + tbCapitalID.Text + " " + random.Next(30, 40) + "\n";
                                    fileAll += "\t\t}\n";

                                }
                                else
                                {
                                    // Setting skipState here stops this file from being written.
                                    skipState = true;
                                    invalidPopup("Either the capital's state is blank or is not a valid state id.", "Capital Error");
                                }

                            }
                        }
                        // Closes the history block opened after the name line.
                        fileAll += "\t}\n";
                    }
                }
                // A skipped file is not reported unless the capital check showed its warning.
                if (skipState == false)
                {
                    try
                    {
                        // File.Create truncates the old file, so the rebuilt text replaces it
                        // completely.
                        using (FileStream stream = File.Create(lblFolder1.Text + "\\history\\states\\" + item + "-State_" + item + ".txt"))
                        {
                            Byte[] info = new UTF8Encoding(true).GetBytes(fileAll);

                            stream.Write(info, 0, info.Length);
                        }
                    }
                    catch (Exception ex) { Console.WriteLine(ex.ToString()); invalidPopup(item + "-State_" + item + ".txt could not be written.", "Write Error"); }
                }
            }
            // Only the text of the last state handled is logged, since fileAll is reset for each
            // state.
            Console.WriteLine(fileAll);
            MessageBox.Show("Process Completed!");
            this.tabControl.Enabled = true;
        }
        /// <summary>
        /// Appends one line, " VICTORY_POINTS_&lt;provID&gt;:0 "&lt;city&gt;"", to
        /// localisation\victory_points_l_english.yml, with the city drawn at random from
        /// files\cities.txt beside the executable. If the folder, the yml or cities.txt is absent,
        /// it first creates the folder, starts an async download of the yml and fetches the absent
        /// word lists synchronously, then appends only if the yml is there by that point.
        /// </summary>
        private void capitalLocalization(string provID)
        {

            if (Directory.Exists(lblFolder1.Text + "\\localisation") && File.Exists(lblFolder1.Text + "\\localisation\\victory_points_l_english.yml")&& File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\cities.txt"))
            {
                appendVictoryPointName();
            }
            else
            {
                if (!Directory.Exists(lblFolder1.Text + "\\localisation"))
                {
                    Directory.CreateDirectory(lblFolder1.Text + "\\localisation");
                }
                if (!File.Exists(lblFolder1.Text + "\\localisation\\victory_points_l_english.yml"))
                {
                    WebClient Client = new WebClient();
                    Client.DownloadFileCompleted += new AsyncCompletedEventHandler(NameCompleted);
                    // The download is asynchronous; the message box and the one-second sleep give
                    // it time before the file test at the end. If the file is still absent then,
                    // no entry is added.
                    Client.DownloadFileAsync(new System.Uri(downloadSite + "uploads/victory_points_l_english.yml"), lblFolder1.Text + "\\localisation\\victory_points_l_english.yml");
                    MessageBox.Show("victory_points_l_english.yml was missing so it was downloaded.", "Missing File Downloaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Thread.Sleep(1000);
                }

                if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\cities.txt"))
                {
                    // downloadNameFiles fetches every absent list, not just cities.txt, and only
                    // returns once they are on disk.
                    downloadNameFiles();
                    MessageBox.Show("1 or more missing files where detected. They have been downloaded, after clicking OK the process will finish.", "Missing Files", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Thread.Sleep(1000);
                }

                if (Directory.Exists(lblFolder1.Text + "\\localisation") && File.Exists(lblFolder1.Text + "\\localisation\\victory_points_l_english.yml"))
                {
                    appendVictoryPointName();
                }
            }
            void appendVictoryPointName()
            {
                // The list is read again on every call, so the state loop reads it once per state
                // that gets a point.
                string[] lines = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\cities.txt");
                // Next(lines.Length) gives 0 to Length - 1, so any line can be chosen.
                string city = lines[randoms.Next(lines.Length)];
                // Each entry starts with a newline and a space, e.g. "\n VICTORY_POINTS_3838:0
                // "Name"", so it lands on its own line.
                File.AppendAllText(lblFolder1.Text + "\\localisation\\victory_points_l_english.yml", "\n VICTORY_POINTS_" + provID + ":0 \"" +city + "\"");
            }


        }
        /// <summary>
        /// Warning box used by the validation and error paths; it blocks until closed, so several
        /// failed checks show one after another.
        /// </summary>
        private void invalidPopup(string mes, string cap)
        {
            MessageBox.Show(mes, cap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// The size list, its label and the total population box are usable only while randomised
        /// manpower is on, the only case in which changeforeachState reads the total.
        /// </summary>
        private void cbRandomizeMPSC_CheckedChanged(object sender, EventArgs e)
        {
            clbCountrySizeOLD.Enabled = cbRandomizeMPSC.Checked;
            lblCountrySizelbl.Enabled = cbRandomizeMPSC.Checked;
            numUpDownTotalPop.Enabled = cbRandomizeMPSC.Checked;
        }
        /// <summary>
        /// Checks the country creator inputs and builds the history text in ttWrite at the same
        /// time. Each failing check shows its own box and sets missing, but building carries on, so
        /// all problems are reported in one click. Optional sections add leaders and commanders
        /// from word lists in the files folder beside the executable. writeCountryFiles is called
        /// only when nothing is missing, after an overwrite question if "&lt;tag&gt; -
        /// &lt;name&gt;.txt" already exists; otherwise the tabs are enabled and nothing is written.
        /// </summary>
        void createNewCountry()
        {
            ttWrite = "";
            bool missing = false;
            bool workingCapital;
            // E.g. "64" gives "capital = 64" followed by a blank line.
            workingCapital=int.TryParse(InputCapital.Text, out int capital);
            if (InputCapital.Text != "" & workingCapital)
            {
                ttWrite = ttWrite + "capital = " + capital + "\n" + "\n";
            }
            else
            {
                missing = true;
                missingitem("You didn't set capital!", "Missing Capital");
            }
            if (InputResearch.Value > 0 & workingCapital)
            {
                ttWrite = ttWrite + "set_research_slots = " + InputResearch.Value + "\n" + "\n";
               
            }
            else
            {
                
                missing = true;
                missingitem("Starting research slots cannot be 0!", "Missing Research Slots");
            }
            
            // InputStability and InputWarSupport run from 0 to 1 in steps of 0.05 with two
            // decimals, so e.g. 0.65 is written as "set_stability = 0.65"; 0.00 is refused.
            if (InputStability.Value > 0)
            {
                ttWrite = ttWrite + "set_stability = " + InputStability.Value + "\n" + "\n";
            }
            else
            {
                missing = true;
                missingitem("Starting stability cannot be 0.0!", "Missing Stability");
            }
            if (InputWarSupport.Value > 0)
            {
                ttWrite = ttWrite + "set_war_support = " + InputWarSupport.Value + "\n" + "\n";
            }
            else
            {
                missing = true;
                missingitem("Starting war support cannot be 0.0!", "Missing War Support");
            }
            // Political power (0 to 1000, step 50) and convoys (0 to 10,000, step 100) are not
            // checked, so 0 is written as it is.
            ttWrite = ttWrite + "add_political_power = " + InputPoliticalPower.Value + "\n" + "\n";
            ttWrite = ttWrite + "set_convoys = " + InputConvoys.Value + "\n" + "\n";
            // The popularities are written as the raw box values, which need not add up to 100.
            ttWrite = ttWrite + "set_popularities = {" + "\n";
            ttWrite = ttWrite + "\t" + "democratic = " + numDemocratic.Value + "\n";
            ttWrite = ttWrite + "\t" + "communism = " + numCommunism.Value + "\n";
            ttWrite = ttWrite + "\t" + "fascism = " + numFacism.Value + "\n";
            ttWrite = ttWrite + "\t" + "neutrality = " + numAuth.Value + "\n";
            ttWrite = ttWrite + "}" + "\n" + "\n";
            ttWrite = ttWrite + "set_politics = {" + "\n";
            // updownRulingParty_TextChanged keeps this text to one of the four party names.
            ttWrite = ttWrite + "\t" + "ruling_party = " + updownRulingParty.Text + "\n";
            // The date is checked with its dots removed: "1932.11.8" becomes 1932118, seven
            // digits, inside the 6 to 8 range, and "1936.1.1" gives 193611, six digits. The
            // original text, dots included, is what gets written.
            string electionFix = tbLastElection.Text.Replace(".", "");
            bool goodElection = int.TryParse(electionFix, out int electionDate);
                Console.WriteLine(electionFix);
            if (goodElection==true && electionDate.ToString().Length >= 6 && electionDate.ToString().Length <= 8&&tbLastElection.Text!="")
            {
                ttWrite = ttWrite + "\t" + "last_election = \"" + tbLastElection.Text + "\"" + "\n";
                Console.WriteLine("Fully Worked");
            }
            else
            {
                missing = true;
                missingitem("Last Election Date cannot be blank!", "Missing Last Election");

            }
            // updownElectionFreq runs from 0 to 200 in steps of 2 and starts at 48; only 0 is
            // refused.
            if (updownElectionFreq.Value != 0)
            {
                ttWrite = ttWrite + "\t" + "election_frequency = " + updownElectionFreq.Value + "\n";

            }
            else
            {
                missing = true;
                missingitem("Election Frequency cannot be 0!", "Missing Election Frequency");
            }

            // Written as the box text, which updownElectionsAllowed_TextChanged keeps to Yes or
            // No.
            ttWrite = ttWrite + "\t" + "elections_allowed = " + updownElectionsAllowed.Text + "\n";
            ttWrite = ttWrite + "}" + "\n" + "\n";
            // Colour is only checked here. The values are written later in writeCountryFiles.
            if (tbRed.Text != "" && tbGreen.Text != "" && tbBlue.Text != "")
            {
                bool workingRed;
                workingRed = int.TryParse(tbRed.Text, out _);
                bool workingGreen;
                workingGreen = int.TryParse(tbGreen.Text, out _);
                bool workingBlue;
                workingBlue = int.TryParse(tbBlue.Text, out _);
                if (workingRed==false||workingGreen==false||workingBlue==false)
                {
                    missing = true;
                    missingitem("{ " + tbRed.Text + " " + tbGreen.Text + " " + tbBlue.Text + " } is an invalid RGB colour format.", "Invalid Colour");

                }
            }
            else
            {
                missing = true;
                missingitem("{ " + tbRed.Text + " " + tbGreen.Text + " " + tbBlue.Text + " } is an invalid RGB colour format.", "Invalid Colour");
            }

            if (cbGRL.Checked == true)
            {
                // All three lists must be beside the executable; this is checked once, before any
                // leader is made.
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names.txt") && File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names_sur.txt") && File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\leaders.txt"))
                {
                    string[] demoIdeo = { "conservatism", "liberalism", "socialism", "conservatism", "conservatism" };
                    string[] communistIdeo = { "marxism", "leninism", "stalinism", "anti_revisionism", "anarchist_communism" };
                    string[] facistIdeo = { "nazism", "gen_nazism", "fascism_ideology", "falangism", "rexism" };
                    string[] neutrIdeo = { "despotism", "oligarchism", "anarchism", "moderatism", "centrism" };

                    // Checked: one leader for each of the four groups. Unchecked: one leader for
                    // the group with the largest popularity.
                    if (cbGRLamount.Checked)
                    {
                        createLeader(demoIdeo[random1.Next(demoIdeo.Length)]);
                        createLeader(communistIdeo[random1.Next(communistIdeo.Length)]);
                        createLeader(facistIdeo[random1.Next(facistIdeo.Length)]);
                        createLeader(neutrIdeo[random1.Next(neutrIdeo.Length)]);
                    }
                    else
                    {
                        string ideo = "";
                        // Ties go to the earlier test, in the order democratic, communism,
                        // fascism, neutrality: 30/30/20/20 picks democratic and 10/40/40/10 picks
                        // communism. One value is always the largest, so one branch always
                        // matches.
                        if (numDemocratic.Value >= numCommunism.Value && numDemocratic.Value >= numFacism.Value && numDemocratic.Value >= numAuth.Value)
                        {
                            ideo = demoIdeo[random1.Next(demoIdeo.Length)];

                        }
                        else if (numCommunism.Value >= numFacism.Value && numCommunism.Value >= numDemocratic.Value && numCommunism.Value >= numAuth.Value)
                        {
                            ideo = communistIdeo[random1.Next(communistIdeo.Length)];

                        }
                        else if (numFacism.Value >= numCommunism.Value && numFacism.Value >= numDemocratic.Value && numFacism.Value >= numAuth.Value)
                        {
                            ideo = facistIdeo[random1.Next(facistIdeo.Length)];

                        }
                        else if (numAuth.Value >= numFacism.Value && numAuth.Value >= numDemocratic.Value && numAuth.Value >= numCommunism.Value)
                        {
                            ideo = neutrIdeo[random1.Next(neutrIdeo.Length)];

                        }
                        createLeader(ideo);
                    }

                    // Adds one create_country_leader block for the given ideology, with a random
                    // first name, surname and picture line.
                    void createLeader(string leaderideology)
                    {
                        string name = "";
                        // The lists are read again for each leader.
                        string[] lines1 = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names.txt");
                        string[] lines2 = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names_sur.txt");
                        string fname = lines1[random1.Next(lines1.Length)];
                        string lname = lines2[random1.Next(lines2.Length)];
                        name = fname + " " + lname;
                        string[] lines3 = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\leaders.txt");
                        string picture = lines3[random1.Next(lines3.Length)];
                        // Year 1965 to 1979, month 1 to 10 and day 1 to 27, since the upper bound
                        // of Next is exclusive, e.g. "1972.4.19".
                        string expires = random1.Next(1965, 1980) + "." + random1.Next(1, 11) + "." + random1.Next(1, 28);


                        ttWrite = ttWrite + "create_country_leader = {" + "\n";
                        ttWrite = ttWrite + "\t" + "name = \"" + name + "\"" + "\n";
                        // The description key is built from the upper-cased names, in the form
                        // POLITICS_<FIRST>_<LAST>_DESC.
                        ttWrite = ttWrite + "\t" + "desc = \"POLITICS_" + fname.ToUpper() + "_" + lname.ToUpper() + "_DESC\"" + "\n";
                        ttWrite = ttWrite + "\t" + "picture = \"" + picture + "\"" + "\n";
                        ttWrite = ttWrite + "\t" + "expire = \"" + expires + "\"" + "\n";
                        ttWrite = ttWrite + "\t" + "ideology = " + leaderideology + "\n";
                        ttWrite += "\t" + "traits = {" + "\n";
                        ttWrite += "\t" + "}" + "\n";
                        ttWrite += "}" + "\n" + "\n";
                    }
                }
                else
                {
                    Console.WriteLine(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names.txt");
                    missing = true;
                    // Answering Yes downloads the lists, but missing stays true, so this click
                    // still writes nothing and Create must be pressed again.
                    if (MessageBox.Show("1 or more files are missing. You must either download them or uncheck Generate Random Leader to proceed. Would you like to download them?", "Missing Files", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        downloadNameFiles();
                    }
                }
            }
            if (cbGRC.Checked == true)
            {
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names.txt") && File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names_sur.txt") && File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\commanders.txt"))
                {
                    // numUpDownGRC is limited to 1 to 15, so that many commanders are added.
                    for (int i = 0; i < numUpDownGRC.Value; i++)
                    {
                        createCommander();
                    }
                    // Builds one create_corps_commander block from a random name and a portrait
                    // line from commanders.txt.
                    void createCommander()
                    {
                        string name = "";
                        string[] lines1 = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names.txt");
                        string[] lines2 = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names_sur.txt");
                        string fname = lines1[random1.Next(lines1.Length)];
                        string lname = lines2[random1.Next(lines2.Length)];
                        name = fname + " " + lname;
                        string[] lines3 = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\commanders.txt");
                        string picture = lines3[random1.Next(lines3.Length)];

                        ttWrite = ttWrite + "create_corps_commander = {" + "\n";
                        ttWrite = ttWrite + "\t" + "name = \"" + name + "\"" + "\n";
                        ttWrite = ttWrite + "\t" + "portrait_path = \"" + picture + "\"" + "\n";
                        ttWrite += "\t" + "traits = {}" + "\n";
                        // Each of the four skills is 1 to 5.
                        ttWrite = ttWrite + "\t" + "attack_skill = " + random1.Next(1, 6) + "\n";
                        ttWrite = ttWrite + "\t" + "defense_skill = " + random1.Next(1, 6) + "\n";
                        ttWrite = ttWrite + "\t" + "planning_skill = " + random1.Next(1, 6) + "\n";
                        ttWrite = ttWrite + "\t" + "logistics_skill = " + random1.Next(1, 6) + "\n";
                        ttWrite += "}" + "\n" + "\n";
                    }
                }
                else
                {
                    missing = true;
                    if (MessageBox.Show("1 or more files are missing. You must either download them or uncheck Generate Random Commander to proceed. Would you like to download them?", "Missing Files", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        downloadNameFiles();
                    }
                }
            }
            if (cbCRNL.Checked == true)
            {
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names.txt") && File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names_sur.txt") && File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\naval.txt"))
                {
                    // numUpDownGRN is limited to 1 to 15, so that many naval leaders are added.
                    for (int i = 0; i < numUpDownGRN.Value; i++)
                    {
                        createNavalLeader();
                    }

                    // Same pattern as createCommander, with a portrait from naval.txt and the
                    // naval skill names.
                    void createNavalLeader()
                    {
                        string name = "";
                        string[] lines1 = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names.txt");
                        string[] lines2 = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names_sur.txt");
                        string fname = lines1[random1.Next(lines1.Length)];
                        string lname = lines2[random1.Next(lines2.Length)];
                        name = fname + " " + lname;
                        string[] lines3 = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\naval.txt");
                        string picture = lines3[random1.Next(lines3.Length)];

                        ttWrite = ttWrite + "create_navy_leader = {" + "\n";
                        ttWrite = ttWrite + "\t" + "name = \"" + name + "\"" + "\n";
                        ttWrite = ttWrite + "\t" + "portrait_path = \"" + picture + "\"" + "\n";
                        ttWrite += "\t" + "traits = {}" + "\n";
                        ttWrite = ttWrite + "\t" + "attack_skill = " + random1.Next(1, 6) + "\n";
                        ttWrite = ttWrite + "\t" + "defense_skill = " + random1.Next(1, 6) + "\n";
                        ttWrite = ttWrite + "\t" + "maneuvering_skill = " + random1.Next(1, 6) + "\n";
                        ttWrite = ttWrite + "\t" + "coordination_skill = " + random1.Next(1, 6) + "\n";
                        ttWrite += "}" + "\n" + "\n";
                    }
                }
                else
                {
                    missing = true;
                    if (MessageBox.Show("1 or more files are missing. You must either download them or uncheck Generate Random Commander to proceed. Would you like to download them?", "Missing Files", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        downloadNameFiles();
                    }
                }
            }
            if (missing == false)
            {
                // The file name has the form "<tag> - <name>.txt", e.g. "ABC - Newland.txt".
                if (File.Exists(lblFolder1.Text + "\\history\\countries\\" + InputTag.Text + " - " + InputName.Text + ".txt"))
                {
                    // Declining leaves every file untouched and only enables the tabs again.
                    if (MessageBox.Show("Another country goes by this name and tag would you like to overwrite it?", "Country File Found", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { writeCountryFiles(); }
                    else { this.tabControl.Enabled = true; }
                }
                else
                {
                    writeCountryFiles();
                }
            }
            else
            {
                MessageBox.Show("A required field was left missing or error has occured. No country file has been made.", "Missing Required Field", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tabControl.Enabled = true;
            }
        }
        /// <summary>
        /// Downloads only the files missing from the "files" folder next to the executable, and
        /// returns once each of them has arrived.
        /// </summary>
        void downloadNameFiles()
        {
            // The files folder beside the executable is created first, since DownloadFile does not
            // create directories.
            if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\files");
            }
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names.txt"))
            {
                WebClient Client = new WebClient();
                // Blocking download: the window does not respond until the file arrives, and a
                // failed download throws out of this method to its caller.
                Client.DownloadFile(new System.Uri(downloadSite + "uploads/names.txt"), Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names.txt");
            }
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names_sur.txt"))
            {
                WebClient Client = new WebClient();
                Client.DownloadFile(new System.Uri(downloadSite + "uploads/names_sur.txt"), Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\names_sur.txt");
            }
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\leaders.txt"))
            {
                WebClient Client = new WebClient();
                Client.DownloadFile(new System.Uri(downloadSite + "uploads/leaders.txt"), Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\leaders.txt");
            }
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\commanders.txt"))
            {
                WebClient Client = new WebClient();
                Client.DownloadFile(new System.Uri(downloadSite + "uploads/commanders.txt"), Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\commanders.txt");
            }
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\naval.txt"))
            {
                WebClient Client = new WebClient();
                Client.DownloadFile(new System.Uri(downloadSite + "uploads/naval.txt"), Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\naval.txt");
            }
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\cities.txt"))
            {
                WebClient Client = new WebClient();
                Client.DownloadFile(new System.Uri(downloadSite + "uploads/cities.txt"), Path.GetDirectoryName(Application.ExecutablePath) + "\\files\\cities.txt");
            }
            // Enables the tabs again once every download is done.
            this.tabControl.Enabled = true;
        }
        /// <summary>
        /// Completion handler attached to the async yml downloads; its body is empty, so the
        /// callers rely on their own pause and file test instead.
        /// </summary>
        private void NameCompleted(object sender, AsyncCompletedEventArgs e)
        {
            
        }
        void NameGenerator()
        {
          
        }
        /// <summary>
        /// Writes the new country into the mod in a fixed order: the history file from ttWrite, the
        /// colour entry in common\countries\colors.txt, the graphics and colour file
        /// common\countries\&lt;name&gt;.txt, the tag line in
        /// common\country_tags\template_countries.txt, and the localisation keys. A failed write of
        /// either of the two created files stops the chain. The two append files are created empty
        /// first if they are absent. Only createNewCountry calls it, after all checks have passed.
        /// </summary>
        void writeCountryFiles()
        { 
            // Appends the tag's colour block; color_ui is each channel lowered by 30 and floored
            // at 0, e.g. 200 20 90 gives 170 0 60.
            void appendColour()
            {
                int r = 0;
                int g = 0;
                int b = 0;
                bool workingRed;
                workingRed = int.TryParse(tbRed.Text, out _);
                bool workingGreen;
                workingGreen = int.TryParse(tbGreen.Text, out _);
                bool workingBlue;
                workingBlue = int.TryParse(tbBlue.Text, out _);
                if (tbRed.Text != "" && tbGreen.Text != "" && tbBlue.Text != "" && workingRed == true && workingGreen == true && workingBlue == true)
                {
                    r = Convert.ToInt32(tbRed.Text);
                    g = Convert.ToInt32(tbGreen.Text);
                    b = Convert.ToInt32(tbBlue.Text);
                    if (r >= 30)
                    { r = r - 30; }
                    else { r = 0; }
                    if (g >= 30)
                    { g = g - 30; }
                    else { g = 0; }
                    if (b >= 30)
                    { b = b - 30; }
                    else { b = 0; }
                }
                    File.AppendAllText(lblFolder1.Text + "\\common\\countries\\colors.txt", "\n" + InputTag.Text + " = {" + "\n" + "\tcolor = rgb { " + tbRed.Text + " " + tbGreen.Text + " " + tbBlue.Text + " }" + "\n" + "\tcolor_ui  = rgb { " + r + " " + g + " " + b + " }" + "\n" + "}");
                
            }
            void appendTag()
            {
                // E.g. tag ABC and name Newland give ABC = "countries/Newland.txt", which points
                // at the file written to common\countries further down.
                File.AppendAllText(lblFolder1.Text + "\\common\\country_tags\\template_countries.txt", "\n" + InputTag.Text + " = \"countries/" + InputName.Text + ".txt\"");
            }
            void appendLocalisation()
            {
                // Fifteen keys with placeholder text: a name, _DEF and _ADJ key for each of the
                // four parties, plus the same three for the bare tag.
                File.AppendAllText(lblFolder1.Text + "\\localisation\\countries_l_english.yml", "\n " + InputTag.Text + "_fascism:0 \"COUNTRY_NAME\"" + "\n " + InputTag.Text + "_fascism_DEF:0 \"COUNTRY_NAME\"" + "\n " + InputTag.Text + "_democratic:0 \"COUNTRY_NAME\"" + "\n " + InputTag.Text + "_democratic_DEF:0 \"COUNTRY_DEF\"" + "\n " + InputTag.Text + "_neutrality:0 \"COUNTRY_NAME\"" + "\n " + InputTag.Text + "_neutrality_DEF:0 \"COUNTRY_DEF\"" + "\n " + InputTag.Text + "_communism:0 \"COUNTRY_NAME\"" + "\n " + InputTag.Text + "_communism_DEF:0 \"COUNTRY_DEF\"" + "\n " + InputTag.Text + "_fascism_ADJ:0 \"PEOPLES_ADJECTIVE\"" + "\n " + InputTag.Text + "_democratic_ADJ:0 \"PEOPLES_ADJECTIVE\"" + "\n " + InputTag.Text + "_neutrality_ADJ:0 \"PEOPLES_ADJECTIVE\"" + "\n " + InputTag.Text + "_communism_ADJ:0 \"PEOPLES_ADJECTIVE\"" + "\n " + InputTag.Text + ":0 \"COUNTRY_NAME\"" + "\n " + InputTag.Text + "_DEF:0 \"COUNTRY_DEF\"" + "\n " + InputTag.Text + "_ADJ:0 \"PEOPLES_ADJECTIVE\"");
            }
            // Deleting first means an overwrite approved in createNewCountry starts from an empty
            // file; File.Delete does not throw when only the file is absent.
            File.Delete(lblFolder1.Text + "\\history\\countries\\" + InputTag.Text + " - " + InputName.Text + ".txt");
        try
        {
                using (FileStream stream = File.Create(lblFolder1.Text + "\\history\\countries\\" + InputTag.Text + " - " + InputName.Text + ".txt"))
                {
                    Byte[] info = new UTF8Encoding(true).GetBytes(ttWrite);

                    stream.Write(info, 0, info.Length);
                }

                // Reads the new file back and echoes it line by line to the console.
                using (StreamReader sr = File.OpenText(lblFolder1.Text + "\\history\\countries\\" + InputTag.Text + " - " + InputName.Text + ".txt"))
                {
                    string s;
                    while ((s = sr.ReadLine()) != null)
                    {
                        Console.WriteLine(s);
                    }
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); invalidPopup("The country history file could not be written, so nothing else was added.", "Write Error"); this.tabControl.Enabled = true; return; }
            // If colors.txt is absent it is created empty first; a failed create is only logged,
            // and the colour is then not appended.
            if (File.Exists(lblFolder1.Text + "\\common\\countries\\colors.txt"))
            {
                appendColour();
            }
            else
            {
                if (!File.Exists(lblFolder1.Text + "\\common\\countries\\colors.txt"))
                {
                    string createdString = "";
                    try
                    {
                        using (FileStream stream = File.Create(lblFolder1.Text + "\\common\\countries\\colors.txt"))
                        {
                            Byte[] info = new UTF8Encoding(true).GetBytes(createdString);

                            stream.Write(info, 0, info.Length);
                        }
                    }
                    catch (Exception ex) { Console.WriteLine(ex.ToString()); }
                }

                if (File.Exists(lblFolder1.Text + "\\common\\countries\\colors.txt"))
                {
                    appendColour();
                }
            }
            // Two spaces separate the channels here, e.g. "color = { 200  20  90 }".
            string countryTypeString = "graphical_culture = western_european_gfx" + "\n" + "graphical_culture_2d = western_european_2d" + "\n" + "\n" + "color = { " + tbRed.Text + "  " + tbGreen.Text + "  " + tbBlue.Text + " }";
            try
            {
                // File.Create replaces any existing file with the same name.
                using (FileStream stream = File.Create(lblFolder1.Text + "\\common\\countries\\" + InputName.Text + ".txt"))
                {
                    Byte[] info = new UTF8Encoding(true).GetBytes(countryTypeString);

                    stream.Write(info, 0, info.Length);
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); invalidPopup("common/countries/" + InputName.Text + ".txt could not be written, so the tag and localisation were not added.", "Write Error"); this.tabControl.Enabled = true; return; }
            // Same pattern as colors.txt: the tag file is created empty if absent, and the tag
            // line is only appended once the file exists.
            if (File.Exists(lblFolder1.Text + "\\common\\country_tags\\template_countries.txt"))
            {
                appendTag();
            }
            else
            {
                if (!File.Exists(lblFolder1.Text + "\\common\\country_tags\\template_countries.txt"))
                {
                    string createdString = "";
                    try
                    {
                        using (FileStream stream = File.Create(lblFolder1.Text + "\\common\\country_tags\\template_countries.txt"))
                        {
                            Byte[] info = new UTF8Encoding(true).GetBytes(createdString);

                            stream.Write(info, 0, info.Length);
                        }
                    }
                    catch (Exception ex) { Console.WriteLine(ex.ToString()); }
                }

                if (File.Exists(lblFolder1.Text + "\\common\\country_tags\\template_countries.txt"))
                {
                    appendTag();
                }
            }
            // The localisation keys need both the folder and countries_l_english.yml; otherwise
            // the folder is created and the yml is downloaded first.
            if (Directory.Exists(lblFolder1.Text + "\\localisation") && File.Exists(lblFolder1.Text + "\\localisation\\countries_l_english.yml"))
            {
                appendLocalisation();
            }
            else
            {
                if (!Directory.Exists(lblFolder1.Text + "\\localisation"))
                {
                    Directory.CreateDirectory(lblFolder1.Text + "\\localisation");
                }
                if (!File.Exists(lblFolder1.Text + "\\localisation\\countries_l_english.yml"))
                {
                    WebClient Client = new WebClient();
                    Client.DownloadFileCompleted += new AsyncCompletedEventHandler(NameCompleted);
                    // As in capitalLocalization, if the file is still absent after the message and
                    // the one-second pause, the keys are skipped and the success message below
                    // still follows.
                    Client.DownloadFileAsync(new System.Uri(downloadSite + "uploads/countries_l_english.yml"), lblFolder1.Text + "\\localisation\\countries_l_english.yml");
                    MessageBox.Show("countries_l_english.yml was missing so it was downloaded.", "Missing File Downloaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Thread.Sleep(1000);
                }

                if (Directory.Exists(lblFolder1.Text + "\\localisation") && File.Exists(lblFolder1.Text + "\\localisation\\countries_l_english.yml"))
                {
                    appendLocalisation();
                }
            }
            MessageBox.Show("Your country was successfully created.", "Country Created", MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.tabControl.Enabled = true;
        }
        /// <summary>
        /// Same warning box as invalidPopup, used by createNewCountry for each failed field.
        /// </summary>
        void missingitem(string mes, string cap)
        {
            MessageBox.Show(mes, cap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// The tabs are disabled before createNewCountry; that method and writeCountryFiles enable
        /// them again when they finish or stop.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            this.tabControl.Enabled = false;
            createNewCountry();
        }
        /// <summary>
        /// Fills the four popularity boxes with random values that add up to at most 100, drawn in
        /// one of four orders. Each draw method takes a value from 1 to 100, keeps it if the
        /// running total stays within 100, otherwise takes what is left, and takes 0 once 100 is
        /// reached. E.g. draws of 60 then 55 give 60 and 40, and the other two get 0; draws of 10,
        /// 20, 30 and 5 leave the sum at 65.
        /// </summary>
        private void btnGeneratePolitical_Click_1(object sender, EventArgs e)
        {
            total = 0;
            // Gives 1 to 4; the order decides which party draws first and so meets no cap.
            answer = random.Next(1, 5);
            if (answer == 1)
            {
                Demo();
                Comm();
                Faci();
                Auth();
            }
            else if (answer == 2)
            {
                Comm();
                Demo();
                Auth();
                Faci();
            }
            else if (answer == 3)
            {
                Faci();
                Auth();
                Comm();
                Demo();
            }
            else if (answer == 4)
            {
                Auth();
                Demo();
                Faci();
                Comm();
            }
            // Each Value set above has already fired numDemocratic_ValueChanged and redrawn the
            // chart; this last redraw shows the same four values.
            chart_politics.Series["Series1"].Points.Clear();
            chart_politics.Series["Series1"].Points.AddXY("Democratic", numDemocratic.Value);
            chart_politics.Series["Series1"].Points.AddXY("Communism", numCommunism.Value);
            chart_politics.Series["Series1"].Points.AddXY("Fascism", numFacism.Value);
            chart_politics.Series["Series1"].Points.AddXY("Neutrality", numAuth.Value);
        }
        /// <summary>
        /// Draws for the democratic box; Comm, Faci and Auth do the same for their boxes. A draw
        /// that would pass 100 is cut to the remainder, e.g. a total of 70 and a draw of 50 gives
        /// 30 and sets the total to 100.
        /// </summary>
        void Demo()
        {
            answer = random.Next(1, 101);
            if (total + answer <= 100)
            {
                numDemocratic.Value = answer;
                total = total + answer;
            }
            else
            {
                if (total < 100)
                {
                    numDemocratic.Value = 100 - total;
                    total = 100;
                }
                else
                {
                    numDemocratic.Value = 0;
                }
            }
        }
        /// <summary>
        /// Same rule as Demo, applied to the communism box.
        /// </summary>
        void Comm()
        {
            answer = random.Next(1, 101);
            if (total + answer <= 100)
            {
                numCommunism.Value = answer;
                total = total + answer;
            }
            else
            {
                if (total < 100)
                {
                    numCommunism.Value = 100 - total;
                    total = 100;
                }
                else
                {
                    numCommunism.Value = 0;
                }
            }
        }
        /// <summary>
        /// Same rule as Demo, applied to the fascism box.
        /// </summary>
        void Faci()
        {
            answer = random.Next(1, 101);
            if (total + answer <= 100)
            {
                numFacism.Value = answer;
                total = total + answer;
            }
            else
            {
                if (total < 100)
                {
                    numFacism.Value = 100 - total;
                    total = 100;
                }
                else
                {
                    numFacism.Value = 0;
                }
            }
        }
        /// <summary>
        /// Same rule as Demo, applied to the neutrality box.
        /// </summary>
        void Auth()
        {
            answer = random.Next(1, 101);
            if (total + answer <= 100)
            {
                numAuth.Value = answer;
                total = total + answer;
            }
            else
            {
                if (total < 100)
                {
                    numAuth.Value = 100 - total;
                    total = 100;
                }
                else
                {
                    numAuth.Value = 0;
                }
            }
        }
        /// <summary>
        /// Shared ValueChanged handler of all four popularity boxes. It redraws the pie from the
        /// raw values, and the pie shows each as its share of the sum, e.g. 60/40/0/0 as 60 % and
        /// 40 %. A sum of 0 resets all four to 25; each reset fires this handler again, but after
        /// the first one the sum is no longer 0, so those calls only redraw.
        /// </summary>
        private void numDemocratic_ValueChanged(object sender, EventArgs e)
        {
            if (numDemocratic.Value + numCommunism.Value + numFacism.Value + numAuth.Value != 0)
            {
                // The percentages are only computed and logged; the chart gets the raw values.
                decimal democentage = (numDemocratic.Value / (numDemocratic.Value + numCommunism.Value + numFacism.Value + numAuth.Value)) * 100;
                decimal commpercent = (numCommunism.Value / (numDemocratic.Value + numCommunism.Value + numFacism.Value + numAuth.Value)) * 100;
                decimal faspercent = (numFacism.Value / (numDemocratic.Value + numCommunism.Value + numFacism.Value + numAuth.Value)) * 100;
                decimal authpercent = (numAuth.Value / (numDemocratic.Value + numCommunism.Value + numFacism.Value + numAuth.Value)) * 100;
                Console.WriteLine(democentage + ", " + commpercent + ", " + faspercent + ", " + authpercent + ", ");

                chart_politics.Series["Series1"].Points.Clear();
                chart_politics.Series["Series1"].Points.AddXY("Democratic", numDemocratic.Value);
                chart_politics.Series["Series1"].Points.AddXY("Communism", numCommunism.Value);
                chart_politics.Series["Series1"].Points.AddXY("Fascism", numFacism.Value);
                chart_politics.Series["Series1"].Points.AddXY("Neutrality", numAuth.Value);
            }
            else
            {
                numDemocratic.Value = 25;
                numCommunism.Value = 25;
                numFacism.Value = 25;
                numAuth.Value = 25;
                chart_politics.Series["Series1"].Points.Clear();
                chart_politics.Series["Series1"].Points.AddXY("Democratic", 25);
                chart_politics.Series["Series1"].Points.AddXY("Communism", 25);
                chart_politics.Series["Series1"].Points.AddXY("Fascism", 25);
                chart_politics.Series["Series1"].Points.AddXY("Neutrality", 25);
            }
        }

        /// <summary>
        /// Keeps the ruling party to one of four names. Shortcuts: c or 2 give communism, f or 3
        /// fascism, n, N, a, A or 4 neutrality, and any other text democratic. Setting Text fires
        /// the handler again, which then sees a valid name and stops.
        /// </summary>
        private void updownRulingParty_TextChanged(object sender, EventArgs e)
        {
            if (updownRulingParty.Text != "democratic" && updownRulingParty.Text != "communism" && updownRulingParty.Text != "fascism" && updownRulingParty.Text != "neutrality")
            {
                if (updownRulingParty.Text == "c" || updownRulingParty.Text == "2")
                {
                    updownRulingParty.Text = "communism";
                }
                else if (updownRulingParty.Text == "f" || updownRulingParty.Text == "3")
                {
                    updownRulingParty.Text = "fascism";
                }
                else if (updownRulingParty.Text == "n" || updownRulingParty.Text == "a" || updownRulingParty.Text == "N" || updownRulingParty.Text == "A" || updownRulingParty.Text == "4")
                {
                    updownRulingParty.Text = "neutrality";
                }
                else
                {
                    updownRulingParty.Text = "democratic";
                }
            }
        }

        /// <summary>
        /// n, N or 2 give No; any other text that is not already Yes or No becomes Yes. The
        /// reassignment fires the handler once more with a valid value.
        /// </summary>
        private void updownElectionsAllowed_TextChanged(object sender, EventArgs e)
        {
            if (updownElectionsAllowed.Text != "Yes" && updownElectionsAllowed.Text != "No")
            {
                if (updownElectionsAllowed.Text == "n" || updownElectionsAllowed.Text == "N" || updownElectionsAllowed.Text == "2")
                {
                    updownElectionsAllowed.Text = "No";
                }
                else
                {
                    updownElectionsAllowed.Text = "Yes";
                }
            }
        }

        /// <summary>
        /// An emptied box is refilled with 1932.11.8 straight away.
        /// </summary>
        private void tbLastElection_TextChanged(object sender, EventArgs e)
        {
            if (tbLastElection.Text == "")
            {
                tbLastElection.Text = "1932.11.8";
            }
        }

        /// <summary>
        /// cbGRLamount can only be used while random leaders are on.
        /// </summary>
        private void cbGRL_CheckedChanged(object sender, EventArgs e)
        {
            if (cbGRL.Checked == true)
            {
                cbGRLamount.Enabled = true;
            }
            else
            {
                cbGRLamount.Enabled = false;
            }
        }

        /// <summary>
        /// The commander count can only be set while random commanders are on.
        /// </summary>
        private void cbGRC_CheckedChanged(object sender, EventArgs e)
        {
            if (cbGRC.Checked == true)
            {
                numUpDownGRC.Enabled = true;
            }
            else
            {
                numUpDownGRC.Enabled = false;
            }
        }

        /// <summary>
        /// The naval leader count can only be set while random naval leaders are on.
        /// </summary>
        private void cbCRNL_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCRNL.Checked == true)
            {
                numUpDownGRN.Enabled = true;
            }
            else
            {
                numUpDownGRN.Enabled = false;
            }
        }

        /// <summary>
        /// Shared TextChanged handler of all three colour boxes. Only once all three hold integers
        /// are they clamped to 0 to 255, with the clamped text written back, and the text of all
        /// three tinted with that colour; e.g. 300 becomes 255 and -5 becomes 0. The write-back
        /// fires the handler again, which then finds every value in range.
        /// </summary>
        private void tbRed_TextChanged(object sender, EventArgs e)
        {
            bool workingRed;
            workingRed = int.TryParse(tbRed.Text, out _);
            bool workingGreen;
            workingGreen = int.TryParse(tbGreen.Text, out _);
            bool workingBlue;
            workingBlue = int.TryParse(tbBlue.Text, out _);
            if (tbRed.Text != "" && tbGreen.Text != "" && tbBlue.Text != "" && workingRed == true && workingGreen == true && workingBlue == true)
            {
                int red = Convert.ToInt32(tbRed.Text);
                    if (red > 255)
                    {
                        red = 255;
                        tbRed.Text = "255";
                    }
                    else if (red < 0)
                    {
                        red = 0;
                        tbRed.Text = "0";
                    }
                    int green = Convert.ToInt32(tbGreen.Text);
                    if (green > 255)
                    {
                        green = 255;
                        tbGreen.Text = "255";
                    }
                    else if (green < 0)
                    {
                        green = 0;
                        tbGreen.Text = "0";
                    }
                    int blue = Convert.ToInt32(tbBlue.Text);
                    if (blue > 255)
                    {
                        blue = 255;
                        tbBlue.Text = "255";
                    }
                    else if (blue < 0)
                    {
                        blue = 0;
                        tbBlue.Text = "0";
                    }
                    // The clamping above keeps each channel within the 0 to 255 range that
                    // FromArgb takes.
                    Color newC = Color.FromArgb(red, green, blue);
                    tbRed.ForeColor = newC;
                    tbGreen.ForeColor = newC;
                    tbBlue.ForeColor = newC;
            }
        }

        /// <summary>
        /// Opens a colour dialog, preset to the typed colour when all three boxes hold integers;
        /// those values are in range because tbRed_TextChanged clamped them. On OK the dialog's R,
        /// G and B are written back into the boxes, and each assignment fires tbRed_TextChanged.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            ColorDialog colordialog = new ColorDialog();
            bool workingRed;
            workingRed = int.TryParse(tbRed.Text, out _);
            bool workingGreen;
            workingGreen = int.TryParse(tbGreen.Text, out _);
            bool workingBlue;
            workingBlue = int.TryParse(tbBlue.Text, out _);
                if (tbRed.Text != "" && tbGreen.Text != "" && tbBlue.Text != "" && workingRed == true && workingGreen == true && workingBlue == true)
            {
                int red = Convert.ToInt32(tbRed.Text);
                int green = Convert.ToInt32(tbGreen.Text);
                int blue = Convert.ToInt32(tbBlue.Text);
                Color newC = Color.FromArgb(red, green, blue);
                colordialog.Color = newC;
            }
            if (colordialog.ShowDialog() == DialogResult.OK)
            {
                tbRed.ForeColor = colordialog.Color;
                tbGreen.ForeColor = colordialog.Color;
                tbBlue.ForeColor = colordialog.Color;
                tbRed.Text = colordialog.Color.R.ToString();
                tbGreen.Text = colordialog.Color.G.ToString();
                tbBlue.Text = colordialog.Color.B.ToString();
            }
        }

        /// <summary>
        /// Logs one jittered total to the console, using the same -0.128461 to 0.128460 factor as
        /// changeforeachState; e.g. 1,000,000 with a factor of -0.1 logs 900000.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            double tp = (int)numUpDownTotalPop.Value;
            double trufund = (randomJitter.Next(-128461, 128461) / 1000000.0);
            Console.WriteLine(trufund);
            Console.WriteLine(Math.Round(tp + (tp*trufund)));
        }

        /// <summary>
        /// Adds one entry per state file to map\rocketsites.txt and then to map\airports.txt, each
        /// of the form "&lt;state id&gt;={&lt;province&gt; }", with a province picked at random
        /// from the state's province list. The two passes read every file again and pick
        /// independently, so a state's rocket site and airport may differ. Both files are appended
        /// to, so each run adds another full set of lines.
        /// </summary>
        private void btnStart5_Click(object sender, EventArgs e)
        {
            string fileAll = "";
            if (!Directory.Exists(lblFolder1.Text + "\\history\\states"))
            {
                invalidPopup("Either you haven't set the mod folder or history/states is missing.", "Directory Error");
                return;
            }
            string[] files = Directory.GetFiles(lblFolder1.Text + "\\history\\states", "*.txt");
            foreach (var item in files)
            {
                string stateID = Path.GetFileName(item);
                stateID = stateID.Replace(".txt", "");
                stateID = stateID.Replace("-State_", "");
                // Trace: "12-State_12.txt" becomes "12-State_12" and then "1212"; half the length,
                // 2, is cut from the end, leaving "12". This works when the number appears twice,
                // as in the file names btnStart4_Click looks for.
                stateID = stateID.Remove(stateID.Length - (stateID.Length / 2), (stateID.Length / 2));
                string[] lines = File.ReadAllText(item).Split('\n');
                string province = "";
                string last = "";
                string[] provinces;
                foreach (string line in lines)
                {
                    // Same look-ahead as in changeforeachState: province takes the line after the
                    // "provinces = {" line.
                    if (last.Contains("provinces") && last.Contains("=") && last.Contains("{"))
                    {
                        province = line;
                    }
                    last = line;
                }
                province = province.Replace("\t", "");
                province = province.Replace("\t", " ");
                while (province.IndexOf("  ") >= 0)
                {
                    province = province.Replace("  ", " ");
                }

                province.Remove(province.Length - 1, 1);
                provinces = province.Split(' ');
                province = provinces[randoms.Next(0, provinces.Count() - 1)];
                // E.g. "12={3838 }".
                fileAll = fileAll + stateID + "={" +province+" }"+"\n";
            }
                Console.WriteLine("Line:"+ fileAll);
                // AppendAllText creates the file if it is absent, but throws if the map folder
                // does not exist.
                File.AppendAllText(lblFolder1.Text + "\\map\\rocketsites.txt",fileAll);
                // Cleared so the airport pass builds its own text.
                fileAll = "";
            // Second pass with the same steps, picking a fresh province for each state's airport
            // entry.
            foreach (var item in files)
            {
                string stateID = Path.GetFileName(item);
                stateID = stateID.Replace(".txt", "");
                stateID = stateID.Replace("-State_", "");
                stateID = stateID.Remove(stateID.Length - (stateID.Length / 2), (stateID.Length / 2));
                string[] lines = File.ReadAllText(item).Split('\n');
                string province = "";
                string last = "";
                string[] provinces;
                foreach (string line in lines)
                {
                    if (last.Contains("provinces") && last.Contains("=") && last.Contains("{"))
                    {
                        province = line;
                    }
                    last = line;
                }
                province = province.Replace("\t", "");
                province = province.Replace("\t", " ");
                while (province.IndexOf("  ") >= 0)
                {
                    province = province.Replace("  ", " ");
                }

                province.Remove(province.Length - 1, 1);
                {
                    provinces = province.Split(' ');
                    province = provinces[randoms.Next(0, provinces.Count() - 1)];
                    fileAll = fileAll + stateID + "={" + province + " }" + "\n";
                }
            }
            Console.WriteLine("Line:" + fileAll);
            File.AppendAllText(lblFolder1.Text + "\\map\\airports.txt", fileAll);
        }
    }
}
