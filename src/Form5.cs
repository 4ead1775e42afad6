/*
 * Shows the text held in Form7Obj.Form1Obj.kanri_new in label1 as a page that grows one line at a
 * time, and lets the user drag the window and open or hide Form7Obj from the context menu. A
 * caller on another thread uses desk_new_hyouji_1_1, which runs desk_new_hyouji_2_1 on the UI
 * thread. That method waits about five seconds for text, wraps it, reveals it line by line with a
 * per-line pause taken from Form7's trackBar2, and starts a new page after ten counted entries.
 * Every pause is a busy loop over DateTime.Now with Application.DoEvents, so the window keeps
 * repainting while the method itself does not return.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace WindowsFormsApplication1
{
    public partial class Form5 : Form
    {


        public Kanri_1 kanri_new = new Kanri_1();
        public Form1 Form1Obj;

        /// <summary>
        /// Must be set before any display call or context-menu opening: it supplies Form1Obj, whose
        /// kanri_new carries the flags, the text and the clock, and trackBar2 for the line delay.
        /// </summary>
        public Form7 Form7Obj;

        /// <summary>
        /// Pause after each shown line, in seconds, from trackBar2.Value divided by 100 as a
        /// double, so 150 gives 1.5 and 50 gives 0.5.
        /// </summary>
        double gyou_okuri_1;
        /// <summary>
        /// Entry markers counted on the current page; reset to 0 at each page switch and when the
        /// text ends.
        /// </summary>
        int desk_kensuu_1;

        /// <summary>
        /// Deadlines for the busy-wait loops: each is set to the current time plus a span, then
        /// polled until passed.
        /// </summary>
        DateTime nowtime_50;
        DateTime nowtime_50_2;
        DateTime nowtime_50_3;
        DateTime nowtime_50_4;
        DateTime nowtime_50_5;
        DateTime nowtime_50_6;
        DateTime nowtime_50_7;
        DateTime nowtime_50_10;
        DateTime nowtime_50_11;
        DateTime nowtime_50_12;


        /// <summary>
        /// new_desk_1 is the source line being wrapped, new_desk_2 the whole wrapped text,
        /// new_desk_3 the line just read, new_desk_4 the page shown so far.
        /// </summary>
        string new_desk_1;
        string new_desk_2;
        string new_desk_3;
        string new_desk_4;

        string text_1;

        System.IO.StreamReader rs_1;

        int mojisuu_1_1;

        /// <summary>
        /// Cursor position inside the form at the left-button press; MouseMove moves the window by
        /// the offset from it.
        /// </summary>
        private Point mousePoint;

        int byouyomi_1;

        /// <summary>
        /// Flipped on each timer1 tick so label1 alternates between text_1 and blank.
        /// </summary>
        bool tenmetsu_1;


        public Form5()
        { 
            InitializeComponent();
            // Set after InitializeComponent so it replaces the designer's default border style.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

        }


        private void Form5_Load(object sender, EventArgs e)
        {

            panel2.BackColor = System.Drawing.Color.Lime;
            this.設定ToolStripMenuItem.Enabled = false;
            this.終了ToolStripMenuItem2.Enabled = true;

        }

        private delegate void desk_new_hyouji_2_1_Delegate();
        /// <summary>
        /// Control.Invoke is synchronous, so the calling thread waits until the whole display in
        /// desk_new_hyouji_2_1 has finished. Exceptions thrown there, such as from int.Parse, come
        /// back through Invoke and are swallowed here.
        /// </summary>
        public void desk_new_hyouji_1_1()
        {
            try
            {
                this.Invoke(new desk_new_hyouji_2_1_Delegate(desk_new_hyouji_2_1));
                Application.DoEvents();
            }
            catch (Exception)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Must run on the UI thread because it writes label1 and panel2 directly;
        /// desk_new_hyouji_1_1 arranges that.
        /// </summary>
        public void desk_new_hyouji_2_1()
        {


            new_desk_1 = null;
            new_desk_2 = null;
            new_desk_3 = null;
            new_desk_4 = null;
            desk_kensuu_1 = 0;

            label1.Text = "";


            Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
            nowtime_50_2 = Form7Obj.Form1Obj.kanri_new.nowtime.AddSeconds(5);
            // Waits about five seconds. With no text and loading not started it shows
            // desk_new_hyouji_1; with text present it blinks the loading notice. While
            // new_yomikomikaishi_1 is true it only pumps messages.
            while (nowtime_50_2 >= Form7Obj.Form1Obj.kanri_new.nowtime)
            {
                Form7Obj.Form1Obj.genzaiji_1();
                Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                if (Form7Obj.Form1Obj.kanri_new.new_yomikomikaishi_1 == false && Form7Obj.Form1Obj.kanri_new.desk_new_bun_2_1 == null)
                {
                    label1.Text = Form7Obj.Form1Obj.kanri_new.desk_new_hyouji_1 + "\r\n" + "しばらくお待ちください...";
                }
                else if (Form7Obj.Form1Obj.kanri_new.new_yomikomikaishi_1 == false && Form7Obj.Form1Obj.kanri_new.desk_new_bun_2_1 != null)
                {
                    // One blink cycle is one second of the notice and one second blank. Since the
                    // five-second check only runs between cycles, cycles ending near 2, 4 and 6
                    // seconds stretch the wait to about six.
                    Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                    nowtime_50_3 = Form7Obj.Form1Obj.kanri_new.nowtime.AddSeconds(1);
                    do
                    {
                        Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                        label1.Text = "NowLoading..." + "\r\n" + "しばらくお待ちください...";
                        Application.DoEvents();
                    } while (nowtime_50_3 >= Form7Obj.Form1Obj.kanri_new.nowtime);
                    Application.DoEvents();
                    Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                    nowtime_50_4 = Form7Obj.Form1Obj.kanri_new.nowtime.AddSeconds(1);
                    do
                    {
                        Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                        label1.Text = "";
                        Application.DoEvents();
                    } while (nowtime_50_4 >= Form7Obj.Form1Obj.kanri_new.nowtime);
                }
                Application.DoEvents();
            }

            // An empty string passes the null test above but is rejected here, so label1 keeps
            // whatever the wait loop last wrote.
            if (Form7Obj.Form1Obj.kanri_new.new_yomikomikaishi_1 == false && string.IsNullOrEmpty(Form7Obj.Form1Obj.kanri_new.desk_new_bun_2_1) == false)
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(Form7Obj.Form1Obj.kanri_new.desk_new_bun_2_1);
                while (stringReader.Peek() > -1)
                {
                    if (new_desk_2 == null)
                    {
                        new_desk_1 = stringReader.ReadLine();
                        new_desk_1 = Regex.Replace(new_desk_1, @"\r\n+", "");
                        // Inserts a break after every 23 positions. The inserted two characters
                        // shift the text, so later segments hold 21 source characters: a
                        // 50-character line breaks at 23 and 46, giving segments of 23, 21 and 6.
                        mojisuu_1_1 = 23;
                        do
                        {
                            if (new_desk_1.Length > mojisuu_1_1)
                            {
                                new_desk_1 = new_desk_1.Insert(mojisuu_1_1, "\r\n");
                            }
                            mojisuu_1_1 += 23;
                        } while (new_desk_1.Length > mojisuu_1_1);
                        new_desk_2 = new_desk_1;
                    }
                    else if (new_desk_2 != null)
                    {
                        // Lines after the first are wrapped the same way and joined to new_desk_2
                        // with a line break.
                        new_desk_1 = stringReader.ReadLine();
                        new_desk_1 = Regex.Replace(new_desk_1, @"\r\n+", "");
                        mojisuu_1_1 = 23;
                        while (new_desk_1.Length > mojisuu_1_1)
                        {
                            new_desk_1 = new_desk_1.Insert(mojisuu_1_1, "\r\n");
                            mojisuu_1_1 += 23;
                        }
                        new_desk_2 = new_desk_2 + "\r\n" + new_desk_1;
                    }
                }
                stringReader.Close();

                System.IO.StringReader stringReader2 = new System.IO.StringReader(new_desk_2);

                while (stringReader2.Peek() > -1)
                {

                    Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;



                    // Turns the indicator lime once d_n is set and the clock has reached
                    // nowtime_3_1.
                    if (Form7Obj.Form1Obj.kanri_new.d_n == true && Form7Obj.Form1Obj.kanri_new.nowtime >= Form7Obj.Form1Obj.kanri_new.nowtime_3_1)
                    {
                        panel2.BackColor = System.Drawing.Color.Lime;
                    }

                    Form7Obj.Form1Obj.kanri_new.soushin_hour_1 = Form7Obj.Form1Obj.kanri_new.nowtime.Hour.ToString();
                    Form7Obj.Form1Obj.kanri_new.soushin_minute_1 = Form7Obj.Form1Obj.kanri_new.nowtime.Minute.ToString();
                    // new_soushin_jikan_1 is parsed on every line; a non-numeric value throws and
                    // ends the display.
                    Form7Obj.Form1Obj.kanri_new.soushin_hour_2 = int.Parse(Form7Obj.Form1Obj.kanri_new.soushin_hour_1);
                    Form7Obj.Form1Obj.kanri_new.soushin_hour_3 = int.Parse(Form7Obj.Form1Obj.kanri_new.new_soushin_jikan_1);
                    Form7Obj.Form1Obj.kanri_new.soushin_minute_2 = int.Parse(Form7Obj.Form1Obj.kanri_new.soushin_minute_1);



                    // When the hour equals new_soushin_jikan_1 at minute 0 and loading has not
                    // started, display stops. For example, with "9" it stops at 9:00, shows the
                    // start-of-loading notice and goes on to the final five-second wait.
                    if (Form7Obj.Form1Obj.kanri_new.soushin_hour_3 == Form7Obj.Form1Obj.kanri_new.soushin_hour_2 && Form7Obj.Form1Obj.kanri_new.soushin_minute_2 == 0 && Form7Obj.Form1Obj.kanri_new.new_yomikomikaishi_1 == false)
                    {

                        label1.Text = "NowLoading..." + "\r\n" + "読み込みを開始します。" + "\r\n" + "しばらくお待ちください...";
                        Application.DoEvents();




                        break;
                    }


                    new_desk_3 = stringReader2.ReadLine();

                    // Lines like "---3/12---" mark the start of an entry. The marker that opens a
                    // page is not counted, so the counter reaches 10 on the marker of the eleventh
                    // entry on the page.
                    Regex regex2 = new System.Text.RegularExpressions.Regex(@"---\d*/\d*---");

                    bool bln2 = regex2.IsMatch(new_desk_3);

                    if (bln2 == true && new_desk_4 != null)
                    {
                        desk_kensuu_1 = desk_kensuu_1 + 1;
                    }


                    // Below ten, the line is added to the page and shown, then the method pauses
                    // for the trackBar2 delay before the next line.
                    if (desk_kensuu_1 != 10)
                    {
                        if (new_desk_4 == null)
                        {
                            new_desk_4 = new_desk_3;
                        }
                        else if (new_desk_4 != null)
                        {
                            new_desk_4 = new_desk_4 + "\r\n" + new_desk_3;
                        }

                        label1.Text = new_desk_4;
                        label1.Refresh();

                        Application.DoEvents();



                        gyou_okuri_1 = Form7Obj.trackBar2.Value;
                        // gyou_okuri_1 is a double, so this is not integer division: a value of 75
                        // gives 0.75 seconds.
                        gyou_okuri_1 = gyou_okuri_1 / 100;

                        Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                        nowtime_50 = Form7Obj.Form1Obj.kanri_new.nowtime.AddSeconds(gyou_okuri_1);
                        do
                        {
                            Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                            Application.DoEvents();
                        } while (nowtime_50 >= Form7Obj.Form1Obj.kanri_new.nowtime);

                        Form7Obj.Form1Obj.genzaiji_1();


                        Application.DoEvents();
                    }
                    else if (desk_kensuu_1 == 10)
                    {
                        // On the tenth marker the full page stays up for three seconds, then the
                        // loading notice blinks for about five.
                        Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                        nowtime_50_4 = Form7Obj.Form1Obj.kanri_new.nowtime.AddSeconds(3);
                        do
                        {
                            Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                            Application.DoEvents();
                        } while (nowtime_50_4 >= Form7Obj.Form1Obj.kanri_new.nowtime);

                        Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                        nowtime_50_7 = Form7Obj.Form1Obj.kanri_new.nowtime.AddSeconds(5);
                        while (nowtime_50_7 >= Form7Obj.Form1Obj.kanri_new.nowtime)
                        {
                            Form7Obj.Form1Obj.genzaiji_1();
                            Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                            nowtime_50_5 = Form7Obj.Form1Obj.kanri_new.nowtime.AddSeconds(1);
                            do
                            {
                                Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                                label1.Text = "NowLoading..." + "\r\n" + "しばらくお待ちください...";
                                Application.DoEvents();
                            } while (nowtime_50_5 >= Form7Obj.Form1Obj.kanri_new.nowtime);
                            Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                            nowtime_50_6 = Form7Obj.Form1Obj.kanri_new.nowtime.AddSeconds(1);
                            do
                            {
                                Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                                label1.Text = "";
                                Application.DoEvents();
                            } while (nowtime_50_6 >= Form7Obj.Form1Obj.kanri_new.nowtime);

                        }

                        // The marker line that triggered the switch is not shown on the old page;
                        // it opens the new one, with the counter back at 0.
                        new_desk_4 = null;
                        new_desk_4 = new_desk_3;
                        desk_kensuu_1 = 0;
                    }

                }

                // After the last line, or after the scheduled-hour break, the page stays for five
                // seconds before the state is cleared.
                Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                nowtime_50_4 = Form7Obj.Form1Obj.kanri_new.nowtime.AddSeconds(5);
                do
                {
                    Form7Obj.Form1Obj.kanri_new.nowtime = DateTime.Now;
                    Application.DoEvents();
                } while (nowtime_50_4 >= Form7Obj.Form1Obj.kanri_new.nowtime);


                new_desk_3 = null;
                new_desk_4 = null;
                desk_kensuu_1 = 0;


                stringReader2.Close();

            }

        }


        /// <summary>
        /// Left-button state is tested as a flag so the press is recorded even when other buttons
        /// are also held.
        /// </summary>
        void Form5_MouseDown(object sender, MouseEventArgs e)
        {

               // マウスの左ボタンが押されたかどうかを判断
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                {
                    // マウスのカーソル位置を記憶
                    this.mousePoint = new Point(e.X, e.Y);
                }

        }

        /// <summary>
        /// Moves the window by the cursor's displacement from the anchor, so the point grabbed
        /// stays under the cursor.
        /// </summary>
        void Form5_MouseMove(object sender, MouseEventArgs e)
        {

            // マウスの左ボタンが押されたかどうかを判断
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                {
                    // マウスのカーソル位置を調整
                    this.Left += e.X - this.mousePoint.X;
                    this.Top+= e.Y - this.mousePoint.Y;
                }

            
        }

        /// <summary>
        /// Recomputed on every opening from Form7Obj.Visible: only "show" is enabled while Form7 is
        /// hidden, and only "hide" while it is shown.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (Form7Obj.Visible == true)
            {
                this.設定ToolStripMenuItem.Enabled = false;
                this.終了ToolStripMenuItem2.Enabled = true;
                return;
            }
            else if (Form7Obj.Visible == false)
            {
                this.設定ToolStripMenuItem.Enabled = true;
                this.終了ToolStripMenuItem2.Enabled = false;
                return;
            }

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each tick toggles label1 between text_1 and blank and adds one to byouyomi_1, so two
        /// ticks make one blink.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            if (tenmetsu_1 == false)
            {
                byouyomi_1 = byouyomi_1 + 1;

                label1.Text = text_1;

                tenmetsu_1 = true;

                return;

            }
            else if (tenmetsu_1 == true)
            {

                byouyomi_1 = byouyomi_1 + 1;

                label1.Text = "";

                tenmetsu_1 = false;

                return;

            }

        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }

        private void 終了ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
            
        }

        private void 終了ToolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the same Form7Obj instance each time; the menu's Opening handler then switches the
        /// enabled item.
        /// </summary>
        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Form7Obj.Show();

        }

        /// <summary>
        /// Hides rather than closes, so Form7Obj and its trackBar2 setting stay usable by the
        /// display loop.
        /// </summary>
        private void 終了ToolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            Form7Obj.Hide();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void 掲示板設定ToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {

        }



    

    }

}
