/*
 * Plain fields with no logic. Strings start as null, so Form7's Load must write
 * new_soushin_jikan_1 before Form1.genzaiji_1 parses it.
 */
using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The state that the windows share through Form1's kanri_new.
    /// </summary>
    public class Kanri_1
    {
        public DateTime nowtime;
        public DateTime nowtime_3_1;

        public bool new_yomikomikaishi_1;
        public bool d_n;

        public string desk_new_bun_2_1;
        public string desk_new_hyouji_1;
        public string new_soushin_jikan_1;
        public string soushin_hour_1;
        public string soushin_minute_1;

        public int soushin_hour_2;
        public int soushin_hour_3;
        public int soushin_minute_2;
    }
}
