/*
 * Runs as a hidden tray form that rotates the desktop wallpaper and its colour settings through a
 * list of records stored as XML under the user's application data folder. The static fields rec
 * and opt hold the shared state: rec is the working record list, and opt holds the options and,
 * when saved or loaded, a copy of that list. On load the form reads the file, applies one
 * wallpaper at once and, if the option is set, starts a timer. The tray double-click, the menu and
 * the timer all end up in nextwallpaper, which hands the chosen file and colour values to
 * ThemeChange and regwriter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

namespace ColorChanger
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Resolves to ApplicationData\ColorChanger\save.xml; savelist creates the ColorChanger
        /// folder on demand.
        /// </summary>
        private readonly static string savefile =
            Path.Combine(
                Path.Combine(
                    Environment.GetFolderPath(
                        Environment.SpecialFolder.ApplicationData
                    ),
                    "ColorChanger"
                ),
                "save.xml"
            );
        /// <summary>
        /// Edited in memory; savelist copies it into opt.list and loadlist refills it from there.
        /// </summary>
        public static List<options.record> rec = new List<options.record>();
        /// <summary>
        /// Replaced as a whole object by loadlist, so code should not keep its own reference to an
        /// old instance.
        /// </summary>
        public static options opt = new options();
        private Random rnd = new Random();
        public MainForm()
        {
            InitializeComponent();
            this.mynotifyicon.Icon = Properties.Resources.tray;
            this.Icon = Properties.Resources.tray;
            
        }

        public static void savelist()
        {
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(savefile)))
                    Directory.CreateDirectory(Path.GetDirectoryName(savefile));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // Application.Exit does not stop this method by itself, so the return is needed to
                // skip writing the file.
                Application.Exit();
                return;
            }
            // Without this copy the file would hold whatever list was last loaded rather than the
            // current records.
            opt.list = rec.ToArray();
            System.Xml.Serialization.XmlSerializer writer =
                new System.Xml.Serialization.XmlSerializer(typeof(options));
            // Overwrites any existing save file completely.
            TextWriter file =
                new StreamWriter(savefile);
            writer.Serialize(file, opt);
            file.Flush();
            file.Close();
        }
        public static void loadlist()
        {
            try
            {
                // A missing file is first written from the current in-memory state, an empty list
                // on first run, so a readable file then exists.
                if (!File.Exists(savefile))
                {
                    savelist();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Application.Exit();
                return;
            }
            // savelist has shown its own error when it could not make the folder.
            if (!File.Exists(savefile))
                return;
            System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(typeof(options));
            StreamReader file =
                new StreamReader(savefile);
            try
            {
                opt = (options)reader.Deserialize(file);
            }
            finally
            {
                file.Close();
            }
            // Cleared first so that repeated loads do not duplicate records.
            rec.Clear();
            // A file with no list element leaves rec empty instead of throwing.
            if (opt.list != null)
                foreach (options.record record in opt.list)
                {
                    rec.Add(record);
                }
        }
        private void showeditlist(object sender, EventArgs e)
        {
            EditListForm ed = new EditListForm();
            ed.Show();
        }

        private void onstart(object sender, EventArgs e)
        {
            Hide();
            // Must run before nextwallpaper, which reads rec and opt.
            loadlist();
            nextwallpaper();
            // The thread only creates and starts the timer and then ends.
            System.Threading.Thread timerthread = new System.Threading.Thread(new System.Threading.ThreadStart(this.timerthread));
            timerthread.Start();
        }
        private void exitbutton_Click(object sender, EventArgs e)
        {
            // Ends the process at once, so the form is not closed through the normal path.
            Environment.Exit(0);
        }
        public static void forceCleanup()
        {
            // Returns straight away; the collection runs five seconds later on the new thread.
            System.Threading.Thread thCleanup = new System.Threading.Thread(new System.Threading.ThreadStart(clean));
            thCleanup.Start();
        }
        private static void clean()
        {
            System.Threading.Thread.Sleep(5000);
            GC.Collect();
        }

        private void showoptions(object sender, EventArgs e)
        {
            OptionsForm optionsform = new OptionsForm();
            optionsform.Show();
        }

        
        private void onexit(object sender, FormClosedEventArgs e)
        {

        }
        private void minimize(object sender, FormClosingEventArgs e)
        {
            Hide();
        }
        private void nextwallpaper()
        {
            // Zero records would make rec[i] fail, and with one record the random loop could never
            // find an index other than lastwall.
            if (rec.Count <= 1)
                return;
            String file = "";
            int i;
            // Up to five tries, each of which may hit a missing file, before reporting failure.
            for (int n = 0; n < 5; n++)
            {
                if (opt.random)
                {
                    // Rerolls until the index differs from the last one shown; with 3 records and
                    // lastwall 1, only 0 or 2 can come out.
                    i = opt.lastwall;
                    while (i == opt.lastwall)
                        i = rnd.Next(0, rec.Count);

                    file = rec[i].filename;
                    if ( File.Exists(file) )
                    {
                        ThemeChange.setwall(file);
                        ThemeChange.setcolor(rec[i].R, rec[i].G, rec[i].B, rec[i].opac, rec[i].transp);
                        opt.lastwall = i;
                        ThemeChange.savecolor();
                        regwriter.savewall(file);
                        return;
                    }
                }
                else
                {
                    // Here lastwall means the next index to show; with 3 records and lastwall 3,
                    // it wraps to 0, shows record 0 and leaves lastwall at 1.
                    if (opt.lastwall >= rec.Count)
                        opt.lastwall = 0;
                    i = opt.lastwall;
                    file = rec[i].filename;
                    if (!File.Exists(file))
                    {
                        // Skips the missing file; if this runs past the end, the wrap at the top
                        // of the next try handles it.
                        opt.lastwall++;
                        continue;
                    }
                    ThemeChange.setwall(file);
                    ThemeChange.setcolor(rec[i].R, rec[i].G, rec[i].B, rec[i].opac, rec[i].transp);
                    opt.lastwall++;
                    ThemeChange.savecolor();
                    regwriter.savewall(file);
                    return;
                }
            }
            // Reached only after all five tries found no existing file.
            mynotifyicon.ShowBalloonTip(5000, "Windows 7 color changer", "Cannot switch wallpaper.\nPlease check your settings.", ToolTipIcon.Error);
        }
        private void nextwall(object sender, EventArgs e)
        {
            nextwallpaper();
        }
        private void timerthread()
        {
            // The interval is read once here, so later changes to opt do not affect a timer that
            // is already running.
            if (opt.ontime)
            {
                System.Timers.Timer tmr = new System.Timers.Timer();
                tmr.Elapsed += new System.Timers.ElapsedEventHandler(tmr_Elapsed);
                // changeinterval is in minutes; 15 gives 900000 ms. Elapsed runs on the UI thread,
                // like the menu's changes, so the two never overlap.
                tmr.SynchronizingObject = this;
                tmr.Interval = (60000 * opt.changeinterval);
                tmr.Start();
            }
        }
        void tmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            nextwallpaper();
        }

        private void setupWallpapersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showeditlist(null, null);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showoptions(null, null);
        }

        private void showcontext(object sender, MouseEventArgs e)
        {
            // Opens the menu at the mouse position given in the event arguments.
            contextMenuStrip1.Show(e.X,e.Y);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About ab = new About();
            ab.Show();
        }
    }
}
