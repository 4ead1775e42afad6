/*
 * xUnit tests that start Form1 as the program does. They check how the windows are linked, how
 * desk_new.txt beside the test binary is read, display passes and the lamp color, the settings
 * menu and window dragging. RunOnePass runs one display pass and returns the text that pass left
 * in label1. Dispose closes every window and writes the sample file back, because some tests
 * delete or overwrite it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

// The forms share one X display and one message loop per thread: run the tests one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Form1Tests : IDisposable
    {
        static readonly string desk_new_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "desk_new.txt");
        /// <summary>
        /// Read once for each test instance, before any test changes the file, and restored in
        /// Dispose.
        /// </summary>
        readonly string sample = File.ReadAllText(desk_new_path);
        Form1 form1;

        // Starts the program as Program.Main does.
        void Start()
        {
            form1 = new Form1();
            form1.Show();
        }

        // Pumps messages while the worker thread runs display passes on this thread. The next pass
        // begins by clearing label1 (blinks clear it only after NowLoading): there Form5 is
        // disposed, which ends the worker's loop, and that pass is cut short. Returns what the
        // finished pass left in label1. The reload hour is set away from now.
        static string RunOnePass(Form5 form5)
        {
            // Puts the reload hour twelve hours from now; at 14:xx it becomes "2", so the hourly
            // reload cannot match during the pass.
            form5.Form1Obj.kanri_new.new_soushin_jikan_1 = ((DateTime.Now.Hour + 12) % 24).ToString();
            string previous = "", left = null;
            form5.label1.TextChanged += (sender, e) =>
            {
                if (form5.label1.Text == "" && previous != "NowLoading...\r\nしばらくお待ちください...")
                {
                    left = previous;
                    form5.Dispose();
                    throw new OperationCanceledException();
                }
                // Keeps the last non-empty text, which becomes the result once the next clear is
                // seen.
                previous = form5.label1.Text;
            };
            var watch = Stopwatch.StartNew();
            // Caps the wait at 120 seconds; if no pass finishes in time the result is null and the
            // caller's assertion fails.
            while (left == null && watch.Elapsed.TotalSeconds < 120)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return left;
        }

        public void Dispose()
        {
            // A pass that the worker thread has posted and no test ran ends at once, and so does the worker.
            form1.Form5Obj.Form7Obj = null;
            form1.Form5Obj.Dispose();
            Application.DoEvents();
            form1.Form7Obj.Dispose();
            form1.Dispose();
            // Puts the sample back so the next test reads the same file.
            File.WriteAllText(desk_new_path, sample);
        }

        [Fact]
        public void Start_shows_and_wires_the_windows_and_reads_the_sample()
        {
            Start();
            Assert.True(form1.Form5Obj.Visible);
            Assert.True(form1.Form7Obj.Visible);
            Assert.Same(form1.Form7Obj, form1.Form5Obj.Form7Obj);
            Assert.Same(form1, form1.Form7Obj.Form1Obj);
            Assert.Equal(sample, form1.kanri_new.desk_new_bun_2_1);
            Assert.False(form1.kanri_new.new_yomikomikaishi_1);
            // The hour box starts at 6, and Form7's Load writes it as "6".
            Assert.Equal("6", form1.kanri_new.new_soushin_jikan_1);
        }

        [Fact]
        public void Display_pass_ends_on_the_second_page_with_long_lines_wrapped()
        {
            Start();
            string text = "";
            for (int i = 1; i <= 12; i++)
            {
                // Twelve entries; only the last one is long enough to wrap.
                text += "---" + i + "/12---\r\n" + (i == 12 ? "受付事務 鎌倉市 時給1,130円 週4日から応相談、交通費支給" : "求人 " + i) + "\r\n";
            }
            form1.kanri_new.desk_new_bun_2_1 = text;
            // An interval of zero makes the pass run as fast as it can.
            form1.Form7Obj.trackBar2.Value = 0;

            // The expected text holds only the last two entries, with entry 12 split after 週4日から.
            Assert.Equal("---11/12---\r\n求人 11\r\n---12/12---\r\n受付事務 鎌倉市 時給1,130円 週4日から\r\n応相談、交通費支給",
                RunOnePass(form1.Form5Obj));
        }

        [Fact]
        public void Display_pass_over_empty_text_ends_without_an_exception()
        {
            // Wired as Form1_Load does, with no worker thread: the pass runs on this thread.
            form1 = new Form1();
            // Linked by hand and never shown, so no Load runs and the hour must be set explicitly
            // below.
            form1.Form7Obj = new Form7 { Form1Obj = form1 };
            form1.Form5Obj = new Form5 { Form7Obj = form1.Form7Obj, Form1Obj = form1 };
            form1.kanri_new.new_soushin_jikan_1 = ((DateTime.Now.Hour + 12) % 24).ToString();
            form1.kanri_new.desk_new_bun_2_1 = "";

            // Runs the pass directly on this thread over empty text.
            form1.Form5Obj.desk_new_hyouji_2_1();

            Assert.Equal("", form1.Form5Obj.label1.Text);
        }

        [Fact]
        public void Missing_file_shows_the_message_and_leaves_the_lamp_red()
        {
            // Deleted before Start, so Form1_Load finds no file.
            File.Delete(desk_new_path);
            Start();

            string left = RunOnePass(form1.Form5Obj);

            Assert.Null(form1.kanri_new.desk_new_bun_2_1);
            Assert.Contains("desk_new.txt", form1.kanri_new.desk_new_hyouji_1);
            // The pass shows the missing-file message followed by a wait line.
            Assert.Equal(form1.kanri_new.desk_new_hyouji_1 + "\r\nしばらくお待ちください...", left);
            Assert.False(form1.kanri_new.d_n);
            Assert.Equal(Color.Red, form1.Form5Obj.panel2.BackColor);
        }

        [Fact]
        public void Reading_a_changed_file_takes_its_text_and_the_next_pass_turns_the_lamp_lime()
        {
            Start();
            // Set to lime first so that the red check below shows the read changed it.
            form1.Form5Obj.panel2.BackColor = Color.Lime;
            form1.Form7Obj.trackBar2.Value = 0;
            string changed = "---1/1---\r\n新しい求人\r\n";
            File.WriteAllText(desk_new_path, changed);

            form1.desk_new_yomikomi_1();

            Assert.Equal(changed, form1.kanri_new.desk_new_bun_2_1);
            Assert.True(form1.kanri_new.d_n);
            Assert.Equal(Color.Red, form1.Form5Obj.panel2.BackColor);
            Assert.Equal("---1/1---\r\n新しい求人", RunOnePass(form1.Form5Obj));
            Assert.Equal(Color.Lime, form1.Form5Obj.panel2.BackColor);
        }

        [Fact]
        public void Settings_menu_shows_and_hides_the_settings_window()
        {
            Start();
            Form5 form5 = form1.Form5Obj;
            form1.Form7Obj.Hide();

            // The menu is opened so its items update for Form7's visibility: with Form7 hidden, 設定
            // is enabled and 終了 is disabled.
            form5.ContextMenuStrip.Show(form5, Point.Empty);
            Assert.True(form5.設定ToolStripMenuItem.Enabled);
            Assert.False(form5.終了ToolStripMenuItem2.Enabled);
            form5.設定ToolStripMenuItem.PerformClick();
            Assert.True(form1.Form7Obj.Visible);

            form5.ContextMenuStrip.Show(form5, Point.Empty);
            Assert.False(form5.設定ToolStripMenuItem.Enabled);
            form5.終了ToolStripMenuItem2.PerformClick();
            Assert.False(form1.Form7Obj.Visible);
            form5.ContextMenuStrip.Close();
        }

        [Fact]
        public void Dragging_with_the_left_button_moves_the_bulletin_window()
        {
            Start();
            Form5 form5 = form1.Form5Obj;
            // OnMouseDown and OnMouseMove are protected, so reflection raises them without real
            // mouse input.
            MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo mouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic);
            Point start = form5.Location;

            mouseDown.Invoke(form5, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
            mouseMove.Invoke(form5, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0) });
            // Pressing at (10,10) and moving to (30,25) shifts the window by (20,15).
            Assert.Equal(new Point(start.X + 20, start.Y + 15), form5.Location);

            // A move with no button held leaves the window where it is.
            mouseMove.Invoke(form5, new object[] { new MouseEventArgs(MouseButtons.None, 0, 80, 80, 0) });
            Assert.Equal(new Point(start.X + 20, start.Y + 15), form5.Location);
        }
    }
}
