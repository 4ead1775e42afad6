/*
 * Settings window for the line-feed interval and the reload hour. Its Load and every change write
 * the hour as an integer string into Form1's kanri_new.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form7 : Form
    {

        public Form1 Form1Obj;


        public Form7()
        {
            InitializeComponent();
        }

        private void Form7_Load(object sender, EventArgs e)
        {
            numericUpDown1_ValueChanged(sender, e);
        }

        /// <summary>
        /// 読み込みの時刻を kanri_new.new_soushin_jikan_1 に整数の文字列で渡す。
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The value has no decimal places, so 6 becomes "6", which Form1.genzaiji_1 reads with
            // int.Parse.
            Form1Obj.kanri_new.new_soushin_jikan_1 = numericUpDown1.Value.ToString();
        }

    }
}
