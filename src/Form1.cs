/*
 * Loads pump records from the text file data1.txt, keeps the ones that pass a chain of lookup and
 * limit checks, and for each accepted stage appends rows to dataGridView1, an info entry per row
 * to show_info, and two sort values per row to sort_result. Records before a line holding only "*"
 * use a long layout of 28 value lines: six each for q_1, q_2, h_1 and h_2, then single lines for
 * d1, d2, the stage and base_rpm. Records after the marker use a short layout of 14 lines: six
 * each for q_1 and h_1, then the stage and base_rpm. The parsed values are written into shared
 * fields before find_, find_bi_tarash, tavan1 and eff1 are called for that record. Rejected
 * records still have their value lines read and discarded, so the reader stays aligned on the next
 * name line.
 */
#pragma warning disable 1591

using System;

namespace WindowsFormsApplication5
{
    partial class Form1
    {
        /// <summary>
        /// Reads the file once, record by record. Each pass of the outer loop takes one name line,
        /// or two if a "*" marker comes first, then exactly as many value lines as that record's
        /// layout holds, whether or not the record is used. Results accumulate: this method appends
        /// rows to dataGridView1 and entries to show_info and never clears either.
        /// </summary>
        private void set_point()
        {
            // The path is relative, so data1.txt is resolved against the process's current working
            // directory, which is not necessarily the folder of the executable.
            System.IO.StreamReader file = new System.IO.StreamReader(@"data1.txt");
            string s;
            double temp1;
            // Set to true at the first "*" line and never set back to false, so every record after
            // the marker is read with the short 14-line layout.
            bool flag_break = false;
            // The using statement disposes the reader when the loop ends or when an exception
            // escapes it, for instance a FormatException from a line that is not a number.
            using (file)
            while (!file.EndOfStream)
            {
                name = file.ReadLine();
                // A line holding only "*" is a section marker and not a record; the name is taken
                // from the line after it, or is null if the file ends there. Example: "A", 28
                // values, "*", "B", 14 values gives a long record A and a short record B. A later
                // "*" line is consumed the same way.
                if (name == "*")
                {
                    flag_break = true;
                    name = file.ReadLine();
                }
                // name is reassigned to display names such as "P/2" inside the row loops below.
                // name_2 keeps the record's own name for check_, check_exist, cal_diax and
                // info.real_name.
                name_2 = name;
                // When search_pomp rejects the name, control falls to the final else, which only
                // skips the record's value lines.
                if (search_pomp(name))
                {
                    // This is the long layout, used for records in the first section of the file
                    // before any "*" line.
                    if (!flag_break)
                    {
                        // When check_tarash_limit rejects the name, the else further down skips
                        // the record's 28 value lines instead of parsing them.
                        if (check_tarash_limit(name))
                        {
                            int counter = 0;
                            while (counter < 6)
                            {
                                s = file.ReadLine();
                                q_1[counter, 0] = counter < 2 ? Double.Parse(s, System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);
                                counter = counter + 1;
                            }
                            counter = 0;
                            // The next six lines fill q_2, then h_1, then h_2, in this fixed
                            // order. Reordering these loops would shift every value into the wrong
                            // array.
                            while (counter < 6)
                            {
                                s = file.ReadLine();
                                q_2[counter, 0] = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);
                                counter = counter + 1;
                            }
                            counter = 0;

                            while (counter < 6)
                            {
                                s = file.ReadLine();
                                h_1[counter, 0] = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);
                                counter = counter + 1;
                            }
                            counter = 0;

                            while (counter < 6)
                            {
                                s = file.ReadLine();
                                h_2[counter, 0] = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);
                                counter = counter + 1;
                            }

                            // One line gives a single value that is copied into all six rows of
                            // d1, and the next line does the same for d2. The interpolation below
                            // reads row 1 of each.
                            s = file.ReadLine();
                            temp1 = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);
                            d1[5, 0] = temp1;
                            d1[4, 0] = temp1;
                            d1[3, 0] = temp1;
                            d1[2, 0] = temp1;
                            d1[1, 0] = temp1;
                            d1[0, 0] = temp1;

                            s = file.ReadLine();
                            temp1 = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);
                            d2[5, 0] = temp1;
                            d2[4, 0] = temp1;
                            d2[3, 0] = temp1;
                            d2[2, 0] = temp1;
                            d2[1, 0] = temp1;
                            d2[0, 0] = temp1;

                            // The record's own stage and speed end the 28-line layout.
                            // current_stage feeds the display names below, and it is replaced by
                            // each token_tarash value if check_ accepts name_2.
                            s = file.ReadLine();
                            current_stage = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);

                            s = file.ReadLine();
                            base_rpm = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);

                            // result is reset to 0 before find_ is called. The rows below store
                            // and display result as the record's value, so without this reset a
                            // value from an earlier record could carry over.
                            result = 0d;
                            // When find_ returns false, nothing is added for the record's base
                            // stage, but the check_ block after this still runs.
                            if (find_())
                            {
                                // One of three gates is chosen from the shared flags. If flag_h is
                                // not -1, it is compared with Hx_result. Otherwise, if flag_p is
                                // not -1, a set_tavan_tarash value is compared with 350. If both
                                // flags are -1, rows are added with no test.
                                if (flag_h != -1)
                                {
                                    bool b_h = true;
                                    // b_h stays true only when flag_h is not below any of the six
                                    // Hx_result values. Example: flag_h = 40 passes when Hx_result
                                    // peaks at 38, but a single entry of 42 makes b_h false.
                                    for (int tm = 0; tm < 6; tm = tm + 1)
                                    {
                                        if (flag_h < Hx_result[tm, 0])
                                        {
                                            b_h = false;
                                        }
                                    }
                                    // When b_h is false the whole row loop is skipped, so this
                                    // stage adds nothing to the grid, show_info or sort_result.
                                    if (b_h)
                                    {
                                        // One grid row is added per entry counted by
                                        // count_search_pomp, with token_name[i] as the base
                                        // display name. token_name must therefore hold at least
                                        // count_search_pomp entries.
                                        for (int i = 0; i < count_search_pomp; ++i)
                                        {
                                            info temp = new info();
                                            temp.real_name = name_2;

                                            dataGridView1.Rows.Add(1);
                                            // sort_result is indexed by line1, which is the grid's
                                            // row count minus one after the add. Its first
                                            // dimension must therefore be larger than the highest
                                            // index reached.
                                            int line1 = dataGridView1.Rows.Count - 1;
                                            // When the stage is not 1 it is appended to the
                                            // display name, e.g. token "P" with stage 2 gives
                                            // "P/2".
                                            if (current_stage != 1d)
                                            {
                                                name = token_name[i] + "/" + current_stage.ToString();
                                            }
                                            else
                                            {

                                                // For stage 1, check_exist(name_2) decides whether
                                                // the "/1" suffix is shown; otherwise the bare token
                                                // name is used.
                                                if (check_exist(name_2))
                                                {
                                                    name = token_name[i] + "/1";
                                                }
                                                else
                                                {
                                                    name = token_name[i];
                                                }

                                            }
                                            temp.name = name;
                                            temp.real_diax = result;
                                            temp.stage = current_stage;
                                            // The rounded set_tavan value becomes the row's first
                                            // sort key, in column 0 of sort_result. temp is filled
                                            // first so that its real_name and real_diax can be
                                            // passed, and get_q receives result through real_diax.
                                            double t = eff1.set_tavan(temp.real_name, false, get_q(temp.real_diax), x, temp.real_diax, d1, d2);
                                            sort_result[line1, 0] = Math.Round(t, 1);

                                            Q_result[0, 0] = 0;
                                            // Points 1 to 5 are linearly interpolated between Q1
                                            // and Q2 at result, using row 1 of d1 and d2 as the
                                            // two end values. Example: Q1 = 100, Q2 = 80, d1 =
                                            // 200, d2 = 180 and result = 190 give 100 - 20 * 10 /
                                            // 20 = 90. Equal d1 and d2 divide by zero, which for
                                            // doubles yields NaN or infinity instead of an
                                            // exception.
                                            Q_result[1, 0] = Q1[1, 0] - ((Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[2, 0] = Q1[2, 0] - ((Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[3, 0] = Q1[3, 0] - ((Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[4, 0] = Q1[4, 0] - ((Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[5, 0] = Q1[5, 0] - ((Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);


                                            // The second sort key is 1 - x / Q_result[3,0], so x =
                                            // 72 with an interpolated point 3 of 90 gives 0.2. An
                                            // x above point 3 gives a negative value, and a point
                                            // 3 of 0 gives infinity.
                                            sort_result[line1, 1] = 1d - x / Q_result[3, 0];
                                            show_info.Add(temp);
                                            dataGridView1.Rows[line1].Cells[2].Value = name;
                                            dataGridView1.Rows[line1].Cells[3].Value = result.ToString();
                                            // Column 3 first shows result, then is overwritten
                                            // with the cal_diax(name_2) text unless that text is
                                            // "-".
                                            string sth2 = cal_diax(name_2);
                                            if (sth2 != "-")
                                            {
                                                dataGridView1.Rows[line1].Cells[3].Value = sth2;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // flag_h is -1, so the decision moves to flag_p.
                                    if (flag_p != -1)
                                    {
                                        // flag_p is overwritten with 350 and used as the limit.
                                        // After this line it is no longer -1, so later records
                                        // also take this branch unless other code sets it back.
                                        flag_p = 350d;
                                        // set_tavan_tarash receives name, which still holds the
                                        // record name here because no row loop has rewritten it
                                        // yet in this branch.
                                        if (tavan1.set_tavan_tarash(name, x, d1, d2, Q1, H1, Q2, H2, result, false) < flag_p)
                                        {
                                            // These are the same row-building steps as in the
                                            // flag_h branch; only the gate before them differs.
                                            for (int i = 0; i < count_search_pomp; ++i)
                                            {
                                                info temp = new info();
                                                temp.real_name = name_2;

                                                dataGridView1.Rows.Add(1);
                                                int line1 = dataGridView1.Rows.Count - 1;
                                                if (current_stage != 1d)
                                                {
                                                    name = token_name[i] + "/" + current_stage.ToString();
                                                }
                                                else
                                                {

                                                    if (check_exist(name_2))
                                                    {
                                                        name = token_name[i] + "/1";
                                                    }
                                                    else
                                                    {
                                                        name = token_name[i];
                                                    }

                                                }
                                                temp.name = name;
                                                temp.real_diax = result;
                                                temp.stage = current_stage;
                                                double t = eff1.set_tavan(temp.real_name, false, get_q(temp.real_diax), x, temp.real_diax, d1, d2);
                                                sort_result[line1, 0] = Math.Round(t, 1);

                                                Q_result[0, 0] = 0;
                                                Q_result[1, 0] = Q1[1, 0] - ((Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                Q_result[2, 0] = Q1[2, 0] - ((Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                Q_result[3, 0] = Q1[3, 0] - ((Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                Q_result[4, 0] = Q1[4, 0] - ((Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                Q_result[5, 0] = Q1[5, 0] - ((Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);


                                                sort_result[line1, 1] = 1d - x / Q_result[3, 0];
                                                show_info.Add(temp);
                                                dataGridView1.Rows[line1].Cells[2].Value = name;
                                                dataGridView1.Rows[line1].Cells[3].Value = result.ToString();
                                                string sth2 = cal_diax(name_2);
                                                if (sth2 != "-")
                                                {
                                                    dataGridView1.Rows[line1].Cells[3].Value = sth2;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Both flags are -1, so rows are added for every
                                        // count_search_pomp entry with no limit check. Here the
                                        // grid cells are filled before temp and the sort values,
                                        // which gives the same final row as the other branches.
                                        for (int i = 0; i < count_search_pomp; ++i)
                                        {
                                            info temp = new info();
                                            temp.real_name = name_2;

                                            dataGridView1.Rows.Add(1);
                                            int line1 = dataGridView1.Rows.Count - 1;
                                            if (current_stage != 1d)
                                            {
                                                name = token_name[i] + "/" + current_stage.ToString();
                                            }
                                            else
                                            {

                                                if (check_exist(name_2))
                                                {
                                                    name = token_name[i] + "/1";
                                                }
                                                else
                                                {
                                                    name = token_name[i];
                                                }

                                            }
                                            dataGridView1.Rows[line1].Cells[2].Value = name;
                                            dataGridView1.Rows[line1].Cells[3].Value = result.ToString();
                                            temp.name = name;
                                            temp.real_diax = result;
                                            temp.stage = current_stage;
                                            double t = eff1.set_tavan(temp.real_name, false, get_q(temp.real_diax), x, temp.real_diax, d1, d2);
                                            sort_result[line1, 0] = Math.Round(t, 1);
                                            Q_result[0, 0] = 0;
                                            Q_result[1, 0] = Q1[1, 0] - ((Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[2, 0] = Q1[2, 0] - ((Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[3, 0] = Q1[3, 0] - ((Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[4, 0] = Q1[4, 0] - ((Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[5, 0] = Q1[5, 0] - ((Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);


                                            sort_result[line1, 1] = 1d - x / Q_result[3, 0];
                                            show_info.Add(temp);
                                            string sth2 = cal_diax(name_2);
                                            if (sth2 != "-")
                                            {
                                                dataGridView1.Rows[line1].Cells[3].Value = sth2;
                                            }
                                        }
                                    }
                                }
                            }

                            // If check_ accepts name_2, extra stages are tried from token_tarash,
                            // whatever the base-stage find_ returned. Each stage for which find_
                            // returns true adds its own rows through the same three gates. There
                            // is no break, so several stages can each add rows, unlike the
                            // short-layout loop below.
                            if (check_(name_2))
                            {
                                int bi_count = 0;
                                while (bi_count < token_tarash.Count)
                                {
                                    // Each token is converted to a string and parsed with the
                                    // invariant culture, replacing the record's stage. After the
                                    // loop, current_stage holds the last token's value.
                                    current_stage = Convert.ToDouble(token_tarash[bi_count].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                                    // find_ is called once per token stage, after current_stage
                                    // has been set to that stage.
                                    if (find_())
                                    {
                                        if (flag_h != -1)
                                        {
                                            bool b_h = true;
                                            for (int tm = 0; tm < 6; tm = tm + 1)
                                            {
                                                if (flag_h < Hx_result[tm, 0])
                                                {
                                                    b_h = false;
                                                }
                                            }
                                            if (b_h)
                                            {
                                                // Same row building as for the base stage, but the
                                                // display names now carry the token's stage.
                                                for (int i = 0; i < count_search_pomp; ++i)
                                                {
                                                    info temp = new info();
                                                    temp.real_name = name_2;

                                                    dataGridView1.Rows.Add(1);
                                                    int line1 = dataGridView1.Rows.Count - 1;
                                                    if (current_stage != 1d)
                                                    {
                                                        name = token_name[i] + "/" + current_stage.ToString();
                                                    }
                                                    else
                                                    {

                                                        if (check_exist(name_2))
                                                        {
                                                            name = token_name[i] + "/1";
                                                        }
                                                        else
                                                        {
                                                            name = token_name[i];
                                                        }
                                                    }
                                                    temp.name = name;
                                                    temp.real_diax = result;
                                                    temp.stage = current_stage;
                                                    double t = eff1.set_tavan(temp.real_name, false, get_q(temp.real_diax), x, temp.real_diax, d1, d2);
                                                    sort_result[line1, 0] = Math.Round(t, 1);

                                                    Q_result[0, 0] = 0;
                                                    Q_result[1, 0] = Q1[1, 0] - ((Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[2, 0] = Q1[2, 0] - ((Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[3, 0] = Q1[3, 0] - ((Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[4, 0] = Q1[4, 0] - ((Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[5, 0] = Q1[5, 0] - ((Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);


                                                    sort_result[line1, 1] = 1d - x / Q_result[3, 0];
                                                    show_info.Add(temp);
                                                    dataGridView1.Rows[line1].Cells[2].Value = name;
                                                    dataGridView1.Rows[line1].Cells[3].Value = result.ToString();
                                                    string sth2 = cal_diax(name_2);
                                                    if (sth2 != "-")
                                                    {
                                                        dataGridView1.Rows[line1].Cells[3].Value = sth2;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (flag_p != -1)
                                            {
                                                flag_p = 350d;
                                                // name_2 is passed here instead of name, because by
                                                // this point name may already hold a display name
                                                // such as "P/2" from rows added earlier for this
                                                // record.
                                                if (tavan1.set_tavan_tarash(name_2, x, d1, d2, Q1, H1, Q2, H2, result, false) < flag_p)
                                                {
                                                    for (int i = 0; i < count_search_pomp; ++i)
                                                    {
                                                        info temp = new info();
                                                        temp.real_name = name_2;

                                                        dataGridView1.Rows.Add(1);
                                                        int line1 = dataGridView1.Rows.Count - 1;
                                                        if (current_stage != 1d)
                                                        {
                                                            name = token_name[i] + "/" + current_stage.ToString();
                                                        }
                                                        else
                                                        {

                                                            if (check_exist(name_2))
                                                            {
                                                                name = token_name[i] + "/1";
                                                            }
                                                            else
                                                            {
                                                                name = token_name[i];
                                                            }

                                                        }
                                                        temp.name = name;
                                                        temp.real_diax = result;
                                                        temp.stage = current_stage;
                                                        double t = eff1.set_tavan(temp.real_name, false, get_q(temp.real_diax), x, temp.real_diax, d1, d2);
                                                        sort_result[line1, 0] = Math.Round(t, 1);

                                                        Q_result[0, 0] = 0;
                                                        Q_result[1, 0] = Q1[1, 0] - ((Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                        Q_result[2, 0] = Q1[2, 0] - ((Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                        Q_result[3, 0] = Q1[3, 0] - ((Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                        Q_result[4, 0] = Q1[4, 0] - ((Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                        Q_result[5, 0] = Q1[5, 0] - ((Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);


                                                        sort_result[line1, 1] = 1d - x / Q_result[3, 0];
                                                        show_info.Add(temp);
                                                        dataGridView1.Rows[line1].Cells[2].Value = name;
                                                        dataGridView1.Rows[line1].Cells[3].Value = result.ToString();
                                                        string sth2 = cal_diax(name_2);
                                                        if (sth2 != "-")
                                                        {
                                                            dataGridView1.Rows[line1].Cells[3].Value = sth2;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Both flags are -1 for this stage, so rows are
                                                // added without a limit check.
                                                for (int i = 0; i < count_search_pomp; ++i)
                                                {
                                                    info temp = new info();
                                                    temp.real_name = name_2;

                                                    dataGridView1.Rows.Add(1);
                                                    int line1 = dataGridView1.Rows.Count - 1;
                                                    if (current_stage != 1d)
                                                    {
                                                        name = token_name[i] + "/" + current_stage.ToString();
                                                    }
                                                    else
                                                    {

                                                        if (check_exist(name_2))
                                                        {
                                                            name = token_name[i] + "/1";
                                                        }
                                                        else
                                                        {
                                                            name = token_name[i];
                                                        }

                                                    }
                                                    temp.name = name;
                                                    temp.real_diax = result;
                                                    temp.stage = current_stage;
                                                    double t = eff1.set_tavan(temp.real_name, false, get_q(temp.real_diax), x, temp.real_diax, d1, d2);
                                                    sort_result[line1, 0] = Math.Round(t, 1);

                                                    Q_result[0, 0] = 0;
                                                    Q_result[1, 0] = Q1[1, 0] - ((Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[2, 0] = Q1[2, 0] - ((Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[3, 0] = Q1[3, 0] - ((Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[4, 0] = Q1[4, 0] - ((Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[5, 0] = Q1[5, 0] - ((Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result)) / (d1[1, 0] - d2[1, 0]);


                                                    sort_result[line1, 1] = 1d - x / Q_result[3, 0];
                                                    show_info.Add(temp);
                                                    dataGridView1.Rows[line1].Cells[2].Value = name;
                                                    dataGridView1.Rows[line1].Cells[3].Value = result.ToString();
                                                    string sth2 = cal_diax(name_2);
                                                    if (sth2 != "-")
                                                    {
                                                        dataGridView1.Rows[line1].Cells[3].Value = sth2;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Moves to the next stage whether or not find_ succeeded for
                                    // this one.
                                    bi_count = bi_count + 1;
                                }
                            }
                        }
                        else
                        {
                            if (flag_break)
                            {
                                s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine();
                                s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine();
                            }
                            else
                            {
                                // A rejected long record is skipped: these 28 discarded lines
                                // match the 6 + 6 + 6 + 6 + 1 + 1 + 1 + 1 lines parsed above,
                                // which leaves the next ReadLine on the following name line.
                                s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine();
                                s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine();
                                s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine();
                                s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine(); s = file.ReadLine();
                            }
                        }

                    }
                    else
                    {
                        // This is the short layout, used for every record after the "*" marker. No
                        // q_2, h_2, d1 or d2 lines are read, so d1 and d2 keep whatever values
                        // they last held.
                        if (check_tarash_limit(name))
                        {
                            int counter = 0;
                            while (counter < 6)
                            {
                                s = file.ReadLine();
                                q_1[counter, 0] = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);
                                counter = counter + 1;
                            }
                            counter = 0;

                            while (counter < 6)
                            {
                                s = file.ReadLine();
                                h_1[counter, 0] = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);
                                counter = counter + 1;
                            }
                            // The stage and speed end the 14-line layout. The stage read here is
                            // replaced by the token_tarash values when check_ accepts the name.
                            s = file.ReadLine();
                            current_stage = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);

                            s = file.ReadLine();
                            base_rpm = Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);

                            // In this layout rows are added only through check_ and token_tarash.
                            // A name that check_ rejects is parsed but adds nothing to the grid.
                            if (check_(name))
                            {
                                int bi_count = 0;
                                while (bi_count < token_tarash.Count)
                                {
                                    current_stage = Convert.ToDouble(token_tarash[bi_count].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                                    // Only the first stage for which find_bi_tarash returns true
                                    // is used, because the break below then leaves the loop.
                                    // Example: with tokens 1, 2 and 3, where only 2 and 3 pass,
                                    // rows are added for stage 2 alone.
                                    if (find_bi_tarash(current_stage))
                                    {
                                        if (flag_p != -1)
                                        {
                                            // The power limit for this layout is 2.2.
                                            flag_p = 2.2;
                                            // name still holds the record name here: name is
                                            // rewritten only in the pass whose rows are added, and
                                            // that pass ends the loop.
                                            if (tavan1.set_tavan_bitarash(name, H1, Q1, false) < flag_p)
                                            {
                                                // Row building here differs from the long layout:
                                                // there is no Q_result interpolation and no cal_diax
                                                // lookup.
                                                for (int i = 0; i < count_search_pomp; ++i)
                                                {
                                                    info temp = new info();
                                                    temp.real_name = name_2;

                                                    dataGridView1.Rows.Add(1);
                                                    int line1 = dataGridView1.Rows.Count - 1;
                                                    if (current_stage != 1d)
                                                    {
                                                        name = token_name[i] + "/" + current_stage.ToString();
                                                    }
                                                    else
                                                    {

                                                        if (check_exist(name_2))
                                                        {
                                                            name = token_name[i] + "/1";
                                                        }
                                                        else
                                                        {
                                                            name = token_name[i];
                                                        }

                                                    }
                                                    temp.name = name;
                                                    temp.real_diax = result;
                                                    temp.stage = current_stage;
                                                    // The d1 and d2 passed here are whatever values
                                                    // those fields last held, since this layout does not
                                                    // set them.
                                                    double t = eff1.set_tavan(temp.real_name, false, get_q(temp.real_diax), x, temp.real_diax, d1, d2);
                                                    sort_result[line1, 0] = Math.Round(t, 1);

                                                    // Without interpolation, the second sort key uses
                                                    // point 3 of Q1 directly, e.g. x = 72 and Q1[3,0] =
                                                    // 90 give 0.2.
                                                    sort_result[line1, 1] = 1d - x / Q1[3, 0];
                                                    show_info.Add(temp);
                                                    dataGridView1.Rows[line1].Cells[2].Value = name;
                                                    // Column 3 shows "-" because this layout has no
                                                    // cal_diax value to display.
                                                    dataGridView1.Rows[line1].Cells[3].Value = "-";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // flag_p is -1, so rows are added with no test against
                                            // set_tavan_bitarash.
                                            for (int i = 0; i < count_search_pomp; ++i)
                                            {
                                                info temp = new info();
                                                temp.real_name = name_2;

                                                dataGridView1.Rows.Add(1);
                                                int line1 = dataGridView1.Rows.Count - 1;
                                                if (current_stage != 1d)
                                                {
                                                    name = token_name[i] + "/" + current_stage.ToString();
                                                }
                                                else
                                                {

                                                    if (check_exist(name_2))
                                                    {
                                                        name = token_name[i] + "/1";
                                                    }
                                                    else
                                                    {
                                                        name = token_name[i];
                                                    }

                                                }
                                                temp.name = name;
                                                temp.real_diax = result;
                                                temp.stage = current_stage;
                                                double t = eff1.set_tavan(temp.real_name, false, get_q(temp.real_diax), x, temp.real_diax, d1, d2);
                                                sort_result[line1, 0] = Math.Round(t, 1);

                                                sort_result[line1, 1] = 1d - x / Q1[3, 0];
                                                show_info.Add(temp);
                                                dataGridView1.Rows[line1].Cells[2].Value = name;
                                                dataGridView1.Rows[line1].Cells[3].Value = "-";
                                            }
                                        }
                                        // Leaves the token loop even when the set_tavan_bitarash
                                        // value was not below 2.2 and no rows were added, so later
                                        // stages are not tried.
                                        break;
                                    }
                                    bi_count = bi_count + 1;
                                }
                            }
                        }
                        else
                        {
                            if (flag_break)
                            {
                                // A rejected short record is skipped: these 14 lines match the 6 +
                                // 6 + 1 + 1 lines parsed above.
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                            }
                            else
                            {
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                                s = file.ReadLine();
                            }
                        }

                    }
                }
                else
                {
                    // For names that search_pomp rejects, the marker decides how many lines to
                    // skip: 14 after "*" and 28 before it, so the reader lands on the next name
                    // line.
                    if (flag_break)
                    {
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                    }
                    else
                    {
                        // These are 28 lines: four blocks of six values, plus the single d1, d2,
                        // stage and speed lines of the long layout.
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                        s = file.ReadLine();
                    }
                }
            }
        }
    }
}
