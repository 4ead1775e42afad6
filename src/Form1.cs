/*
 * Starts the bulletin program and keeps its data fresh. On load it creates the settings window
 * Form7 and the bulletin window Form5 and links them back to this form. It then reads desk_new.txt
 * into the shared kanri_new state and starts a background thread that repeats Form5's display
 * pass. genzaiji_1 shows the clock and reloads the file once, at minute 0 of the hour chosen in
 * Form7.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// The one shared state object; Form5 and Form7 reach it through their Form1Obj reference,
        /// so it must not be replaced after the windows are linked.
        /// </summary>
        public Kanri_1 kanri_new = new Kanri_1();

        public Form5 Form5Obj;
        public Form7 Form7Obj;

        // 最後に読み込みを開始した分 (yyyyMMddHHmm)
        string yomikomi_fun_1;


        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 設定画面と掲示板を表示し、掲示板データを読み込んでから表示のスレッドを開始する。
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Form7Obj = new Form7();
            Form7Obj.Form1Obj = this;

            // Form5 gets both references before it is shown, because the read below already
            // touches its panel2.
            Form5Obj = new Form5();
            Form5Obj.Form7Obj = Form7Obj;
            Form5Obj.Form1Obj = this;

            // Showing Form7 runs its Load, which writes the hour through Form1Obj.kanri_new, so
            // the link made above must come first.
            Form7Obj.Show();
            Form5Obj.Show();

            // The first read runs on the UI thread before the worker starts, so the first pass
            // already sees either the text or the missing-file message.
            desk_new_yomikomi_1();

            Thread thread_1 = new Thread(new ThreadStart(desk_new_hyouji_3_1));
            // As a background thread it does not keep the process alive once the main form closes
            // and Application.Run returns.
            thread_1.IsBackground = true;
            thread_1.Start();
        }

        // 掲示板の表示を Form5 が閉じられるまで繰り返す。
        private void desk_new_hyouji_3_1()
        {
            // The loop has no wait of its own and stops only once Form5Obj has been disposed; the
            // tests dispose Form5 to end it.
            while (Form5Obj.IsDisposed == false)
            {
                Form5Obj.desk_new_hyouji_1_1();
            }
        }

        /// <summary>
        /// exe と同じフォルダの desk_new.txt を UTF-8 で読み込む。読み込み中は panel2 を赤にし、
        /// 読み込めたら d_n を立てて、Form5 が次の行で緑に戻す。
        /// </summary>
        public void desk_new_yomikomi_1()
        {
            // While this is true genzaiji_1 starts no second read.
            kanri_new.new_yomikomikaishi_1 = true;
            // Stores the minute of this read, so genzaiji_1 does not reload again in the same
            // minute: a read at 06:00:05 stores "…0600", and a check at 06:00:40 then matches and
            // is skipped.
            yomikomi_fun_1 = DateTime.Now.ToString("yyyyMMddHHmm");
            // Cleared first, so a failed read leaves it false and, as the tests show, the lamp
            // stays red.
            kanri_new.d_n = false;
            Form5Obj.panel2.BackColor = Color.Red;

            // Uses the executable's folder, not the current directory.
            string desk_new_path_1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "desk_new.txt");
            string desk_new_bun_1 = null;
            if (File.Exists(desk_new_path_1))
            {
                desk_new_bun_1 = File.ReadAllText(desk_new_path_1, Encoding.UTF8);
            }

            // An empty file counts as missing.
            if (string.IsNullOrEmpty(desk_new_bun_1) == false)
            {
                kanri_new.desk_new_bun_2_1 = desk_new_bun_1;
                kanri_new.nowtime_3_1 = DateTime.Now;
                kanri_new.d_n = true;
            }
            else
            {
                // On failure desk_new_bun_2_1 is left as it was, so text from an earlier read is
                // kept.
                kanri_new.desk_new_hyouji_1 = "掲示板データ (desk_new.txt) がありません。";
            }

            kanri_new.new_yomikomikaishi_1 = false;
        }

        /// <summary>
        /// 現在時を表示し、読み込みの時刻の 0 分になったら desk_new.txt を読み込み直す。
        /// </summary>
        public void genzaiji_1()
        {
            DateTime genzai_1 = DateTime.Now;
            label1.Text = "現在時刻 " + genzai_1.ToString("HH:mm:ss");

            // int.Parse throws if the hour string is null or not an integer. With hour "6", a call
            // at 06:00:xx with no read running and no read yet stored for 06:00 today reloads; a
            // call at 06:01 or later does not.
            if (genzai_1.Hour == int.Parse(kanri_new.new_soushin_jikan_1) && genzai_1.Minute == 0
                && kanri_new.new_yomikomikaishi_1 == false && genzai_1.ToString("yyyyMMddHHmm") != yomikomi_fun_1)
            {
                desk_new_yomikomi_1();
            }
        }

    }
}
