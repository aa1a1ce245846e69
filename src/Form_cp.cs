/*
 * Runs a Monte Carlo birthday simulation over a range of group sizes and saves the results to a
 * tab-separated text file. For each size p from pmin to pmax it draws trial random groups of p
 * birthdays and counts people per day. It tallies days with at least b_people people, whether at
 * least pro such days occur, and whether day 1 (and in 366 mode the last slot) reaches the
 * threshold. button1 validates the five digit-only boxes, runs everything synchronously, writes
 * the file and then shows its text in textBox1; button2 closes the form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Birthday_Simulator
{
    public partial class Form_cp : Form3
    {
        /// <summary>
        /// Matches any character other than 0-9; the TextChanged handlers strip every match, so
        /// each input box holds only digits or nothing, which is why the run handler checks only
        /// for empty strings and never for signs or letters.
        /// </summary>
        Regex notIntReg = new Regex("[^0-9]");
        public Form_cp()
        {
            InitializeComponent();
            // Starts in 365-day mode; the run handler reads index 0 or 1, and if neither is
            // selected year_c stays 365 and year_s stays empty.
            comboBox1.SelectedIndex = 0;
        }

        private void Form_cp_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// All work runs inside this click handler on the UI thread, so the form does not respond
        /// until about (pmax - pmin + 1) × trial × p random draws finish.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Any empty box aborts the run and resets both the output area and the file-name
            // label.
            if (text_p.Text == "" || text_b_people.Text == "" || t_trial.Text == "" || t_pmin.Text == "" || t_pro.Text == "")//未記入の時は実行しない
            {
                MessageBox.Show("数字の指定もれがあります"); textBox1.Clear(); lab_f.Text = "(自動生成されます)";
            }
            else
            {
                // The boxes hold digits only, so these values are never negative; for example
                // "007" converts to 7.
                int pmax = Convert.ToInt32(text_p.Text);
                int b_people = Convert.ToInt32(text_b_people.Text);
                int trial = Convert.ToInt32(t_trial.Text);
                int pmin = Convert.ToInt32(t_pmin.Text);
                int pro = Convert.ToInt32(t_pro.Text);

                // Group sizes and the per-day threshold must be at least 2.
                if (pmin <= 1 || pmax <= 1 || b_people <= 1)//もし集団の人数の条件が1以下の場合
                {
                    MessageBox.Show("人数は２以上になるように指定してください"); textBox1.Clear(); lab_f.Text = "(自動生成されます)";
                }
                else if (trial < 1)//もし試行回数が1より少ない場合
                {
                    MessageBox.Show("試行回数は1以上になるように指定してください"); textBox1.Clear(); lab_f.Text = "(自動生成されます)";
                }
                else if (pmax < b_people)//集団の人数の方がカウント条件の人数より少ない場合
                {
                    // With pmax people no day can hold more than pmax, so a threshold above pmax
                    // could never be met.
                    MessageBox.Show("集団の人数が、カウント条件の人数より多いです"); textBox1.Clear(); lab_f.Text = "(自動生成されます)";
                }
                else
                {
                    if (pmax < pmin)//人数の上限が下限より少ない場合
                    {
                        // Swaps an inverted range and writes it back so the boxes show the order
                        // actually used.
                        int p_back = pmax;
                        pmax = pmin;
                        pmin = p_back;

                        text_p.Text = Convert.ToString(pmax);
                        t_pmin.Text = Convert.ToString(pmin);
                    }//人数の逆転を防止


                    // year_c is the number of day slots; index 0 is January 1, and in 366 mode the
                    // extra slot is the last one, index 365.
                    int year_c = 365;
                    string year_s = "";
                    if (comboBox1.SelectedIndex == 0)
                    {
                        year_c = 365;
                        year_s = "\tうるう年：考えない(365)";
                    }
                    if (comboBox1.SelectedIndex == 1)
                    {
                        year_c = 366;
                        year_s = "\tうるう年：考える(366)";
                    }

                    // pro is the minimum number of qualifying days for a trial to count as a hit,
                    // so it must lie between 1 and the number of slots.
                    if (pro < 1 || year_c < pro)
                    {
                        MessageBox.Show("確率を求める条件は1～" + year_c + "の整数をしてしてください"); textBox1.Clear(); lab_f.Text = "(自動生成されます)";
                    }
                    else
                    {
                        Stopwatch st = new Stopwatch();
                        st.Start();

                        int p, t;

                        string file_name, command_name = "人数期vs期待値(mode_c)";
                        // For pmin 2, pmax 100, trial 10000 in 365 mode this gives
                        // "pmin_2-pmax_100-t_10000-mode_cp365.txt"; the path is relative, and
                        // FileMode.Create replaces any existing file of that name.
                        file_name = "pmin_" + pmin + "-pmax_" + pmax + "-t_" + trial + "-mode_cp" + year_c + ".txt";
                        lab_f.Text = file_name;
                        StreamWriter sw = new StreamWriter(
                            new FileStream(file_name, FileMode.Create));//保存用ファイル



                        sw.Write("//[初期条件]" +
                                "\t" + command_name +
                                "\t" + "集団の人数:" + pmin + "～" + pmax +
                                "\t" + "試行回数:" + trial +
                                "\t" + "カウント条件の人数：" + b_people +
                                "\t" + "確率を求める組の数：" + pro +
                                year_s + "\t" + "ファイル名：" + file_name + "\r\n");
                        sw.Write("\r\n");//改行コードの出力
                        sw.Write("//同じ誕生日のペア(期待値):ある人数の集団において、同じ誕生日のペアの組がどれだけいるか期待値を算出\r\n");
                        sw.Write("//ペアのいる確率:ある人数の集団において、" + pro + "組以上いる確率(％)\r\n");
                        sw.Write("//1/1のペア確率:ある人数の集団において、1 / 1に誕生日を持つ人が" + b_people + "人以上いる確率(％)\r\n");
                        sw.Write("//自分と同じ誕生日の確率(％): ある人数の集団に対して、自分と同じ誕生日の人が自分を含めて" + b_people + "人以上いる確率。" +
                            "1月１日(1日目の人数)に同じ誕生日の人数が" + Convert.ToString(b_people - 1) + "人以上いる状況を考えて判定\r\n");
                        if (year_c == 366)
                        {
                            sw.Write("//2 / 29のペア確率(％)：ある人数の集団において、うるう年の人が" + b_people + "人以上いる確率\r\n");
                            sw.Write("// 自分と同じ誕生日の確率(2/29)(％)：ある人数の集団に対して、自分がうるう年に生まれていると仮定して、自分を含めて" + b_people + "人以上いる確率" +
                                 "2月29日に同じ誕生日の人数が" + Convert.ToString(b_people - 1) + "人以上いる状況を考えて判定\r\n");
                        }
                        sw.Write("\r\n");//改行コードの出力
                        // Column header; 366 mode adds two columns, matching the extra values each
                        // data row writes.
                        sw.Write("//人数\t同じ誕生日のペア(期待値)\tペアのいる確率(％)\t1/1のペア確率(％)\t自分と同じ誕生日の確率(％)\t");
                        if (year_c == 366)
                        {
                            sw.Write("2/29のペア確率(％)\t自分と同じ誕生日の確率(2/29)(％)\t");
                        }
                        sw.Write("\r\n");

                        // A 1-based day number, stored at index r_ca - 1.
                        int r_ca;
//-------------------------------

                        Random rnd1 = new Random();
                        for (p = pmin; p <= pmax; p++)
                        {
                            // These counters sum over all trials for one group size and restart at
                            // zero for the next p.
                            long bd_c = 0, bd_c_jan1 = 0;//期待値、１月１日確率

                            long bd_c_f = 0, bd_c_f365 = 0;//ペア確率、うるう年の２月２９日確率

                            long bd_c2_feb29 = 0, bd_c2_jan1 = 0;//自分と同じ誕生日確率

                            for (t = 1; t <= trial; t++)
                            {
                                int l;
                                // A new zeroed count array for every trial, so groups never share
                                // births.
                                int[] day_c = new int[year_c];
                                //--------
                                int i;

                                if (year_c == 365)
                                {
                                    for (i = 1; i <= p; i++)
                                    {
                                        // Next(365) returns 0 to 364, so r_ca is 1 to 365 with
                                        // equal weight.
                                        r_ca = 1 + rnd1.Next(365);
                                        day_c[r_ca - 1]++;//誕生日のカウント
                                    }
                                }
                                else if (year_c == 366)
                                {
                                    for (i = 1; i <= p; i++)  //誕生日判定    //生まれた日に＋１  
                                    {
                                        // Next(1461) returns 0 to 1460 and integer division by 4
                                        // gives 0 to 365; draws 1456 to 1459 give r_ca 365, but
                                        // only 1460 gives 366, so the last slot has weight 1/1461
                                        // against 4/1461 for every other day.
                                        r_ca = 1 + rnd1.Next(1461) / 4;//rnd1.Next(b)は０～b-1までの乱数設定
                                        day_c[r_ca - 1]++;
                                    }
                                }
                                //-----------
                                long c = 0;//条件を満たす人数
                                // c counts qualifying days, not people; with b_people 2, a day
                                // holding 3 people adds 1.
                                for (l = 0; l < year_c; l++)
                                {
                                    if (day_c[l] >= b_people)//day_c[1]=1月２日
                                    {//人数より誕生日同じ日が多い時に１をプラス
                                        c++;
                                    }
                                }
                                // A trial is a hit when at least pro days qualify.
                                if (c >= pro)
                                {
                                    bd_c_f++;//ペアがある回数
                                }
                                // Summed over trials; divided by trial below it becomes the mean
                                // number of qualifying days per group.
                                bd_c = bd_c + c;
                                //-------------ペアのあるなしを判定
                                if (day_c[0] >= b_people)//1月１日が同じ誕生日の人数が指定した人数以上
                                {
                                    bd_c_jan1++;
                                }
                                //ここから　自分と同じ誕生日
                                if (day_c[0] >= b_people - 1)//自分と同じ誕生日判定（含むので-1した）
                                {
                                    // With b_people 2 this counts when at least one drawn person
                                    // has day 1; since b_people is at least 2, an empty day never
                                    // counts.
                                    bd_c2_jan1++;
                                }
                                if (year_c == 366)//うるう年
                                {
                                    // The last index is the extra slot only in 366 mode, which is
                                    // the only mode that reaches this block.
                                    if (day_c[day_c.Length - 1] >= b_people)//2月29日が同じ誕生日の人数が指定した人数以上
                                    {
                                        bd_c_f365++;
                                    }
                                    //ここから　自分と同じ誕生日
                                    if (day_c[day_c.Length - 1] >= b_people - 1)    //自分と同じ誕生日判定（含むので-1した）
                                    {
                                        bd_c2_feb29++;
                                    }
                                }
                            }
                            double bd_cn, bd_cp, bd_cpn, bd_c2n, bd_cp365, bd_c2n365;
                            // The mean stays a plain number while the hit counts become
                            // percentages; for example 5070 hits over 10000 trials gives 50.7.
                            bd_cn = (double)bd_c / trial;
                            bd_cp = (double)bd_c_f / trial * 100.0;
                            bd_cpn = (double)bd_c_jan1 / trial * 100.0;
                            bd_c2n = (double)bd_c2_jan1 / trial * 100.0;
                            // bd_c_f365 and bd_c2_feb29 stay 0 in 365 mode and are only written
                            // when year_c is 366.
                            bd_cp365 = (double)bd_c_f365 / trial * 100.0;
                            bd_c2n365 = (double)bd_c2_feb29 / trial * 100.0;
                            // Values are appended with default double formatting, so decimal
                            // separators follow the current culture.
                            sw.Write(p + "\t" + bd_cn + "\t" + bd_cp + "\t" + bd_cpn + "\t" + bd_c2n + "\t");
                            if (year_c == 366)
                            {
                                sw.Write(bd_cp365 + "\t" + bd_c2n365 + "\t");
                            }
                            sw.Write("\r\n");
                        }//pの人数が集団中の人数ループ
                        st.Stop();
                        // Elapsed covers the whole run, including file writes.
                        sw.Write("//測定時間は" + st.Elapsed + "\r\n");
                        // Closing flushes the writer, which must happen before the file is read
                        // back.
                        sw.Close();

                        textBox1.Clear();
                        // The saved file is read back so the display shows exactly what was
                        // written.
                        StreamReader sr1 = new StreamReader(file_name);
                        textBox1.Text = sr1.ReadToEnd();
                        sr1.Close();

                        MessageBox.Show("結果は" + file_name + "に保存されました");
                    }
                }//pの下限が2以上
            }
        }


        private void t_pmin_TextChanged(object sender, EventArgs e)
        {
            // Removes every non-digit character; for example "1a2" becomes "12" and "-5" becomes
            // "5".
            t_pmin.Text = notIntReg.Replace(t_pmin.Text, "");
        }

        private void text_p_TextChanged(object sender, EventArgs e)
        {
            text_p.Text = notIntReg.Replace(text_p.Text, "");
        }

        private void t_trial_TextChanged(object sender, EventArgs e)
        {
            t_trial.Text = notIntReg.Replace(t_trial.Text, "");
        }

        /// <summary>
        /// Does nothing; the run handler reads the selection when it runs.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void text_b_people_TextChanged(object sender, EventArgs e)
        {
            text_b_people.Text = notIntReg.Replace(text_b_people.Text, "");
        }

        private void t_pro_TextChanged(object sender, EventArgs e)
        {
            t_pro.Text = notIntReg.Replace(t_pro.Text, "");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closes only this form.
            Close();
        }
    }
}
