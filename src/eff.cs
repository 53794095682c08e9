/*
 * Looks up a named record in a text table, interpolates five values from it for a given diax, and
 * reads a value off the resulting curve through find_y. set_tavan opens pump_1.txt when flag_nafti
 * is true and pump.txt otherwise. For the matching name it parses twenty numbers, blends each
 * ef_max/ef_min pair by where diax lies between d1 and d2, and passes the five results with
 * Q_result to find_y.find_pomp under widening tolerances. The answer comes back through the static
 * find_y.y_.
 */
namespace WindowsFormsApplication5
{
    class eff
    {
        /// <summary>
        /// Only rows 1 to 5 are written. The arrays are reused by every call.
        /// </summary>
        double[,] l_max = new double[6, 1];
        double[,] l_min = new double[6, 1];
        double[,] ef_max = new double[6, 1];
        double[,] ef_min = new double[6, 1];
        double[,] ef_result = new double[6, 1];
        /// <summary>
        /// Reset on each call and set true only when a "*" line ends the scan, so it is false
        /// whenever a record is processed.
        /// </summary>
        bool flag_bi_tarash = false;

        public double set_tavan(string name1, bool flag_nafti, double[,] Q_result, double Q, double diax, double[,] d1, double[,] d2)
        {
            string st = "";

            flag_bi_tarash = false;
            System.IO.StreamReader sr;
            string ss;
            // These are relative paths, looked up from the current directory, and a missing file
            // throws here. The using block disposes the reader on every exit, including the early
            // return.
            if (flag_nafti == true) sr = new System.IO.StreamReader("pump_1.txt");
            else sr = new System.IO.StreamReader("pump.txt");
            using (sr)
            while (!sr.EndOfStream)
            {

                st = sr.ReadLine();
                if (st == "*")
                {
                    flag_bi_tarash = true;
                    break;
                }
                if (st == name1)
                {
                    if (flag_bi_tarash == false)
                    {
                        ss = sr.ReadLine();
                        // A record is its name line followed by twenty numbers, one per line: five
                        // l_max, five l_min, five ef_max, five ef_min. The invariant culture means
                        // the file must use '.' decimals. A malformed or missing line makes
                        // double.Parse throw, and nothing here catches it.
                        l_max[1, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        l_max[2, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        l_max[3, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        l_max[4, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        l_max[5, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();

                        l_min[1, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        l_min[2, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        l_min[3, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        l_min[4, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        l_min[5, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();



                        ef_max[1, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        ef_max[2, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        ef_max[3, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        ef_max[4, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        ef_max[5, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();



                        ef_min[1, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        ef_min[2, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        ef_min[3, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        ef_min[4, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);
                        ss = sr.ReadLine();
                        ef_min[5, 0] = double.Parse(ss, System.Globalization.CultureInfo.InvariantCulture);

                        // Moves each row from ef_max toward ef_min by (d1 − diax)/(d1 − d2).
                        // Example: ef_max 80, ef_min 70, d1 209, d2 190 and diax 199.5 give 80 −
                        // 10*9.5/19 = 75.
                        ef_result[1, 0] = ef_max[1, 0] - ((ef_max[1, 0] - ef_min[1, 0]) * (d1[1, 0] - diax) / (d1[1, 0] - d2[1, 0]));
                        ef_result[2, 0] = ef_max[2, 0] - ((ef_max[2, 0] - ef_min[2, 0]) * (d1[2, 0] - diax) / (d1[2, 0] - d2[2, 0]));
                        ef_result[3, 0] = ef_max[3, 0] - ((ef_max[3, 0] - ef_min[3, 0]) * (d1[3, 0] - diax) / (d1[3, 0] - d2[3, 0]));
                        ef_result[4, 0] = ef_max[4, 0] - ((ef_max[4, 0] - ef_min[4, 0]) * (d1[4, 0] - diax) / (d1[4, 0] - d2[4, 0]));
                        ef_result[5, 0] = ef_max[5, 0] - ((ef_max[5, 0] - ef_min[5, 0]) * (d1[5, 0] - diax) / (d1[5, 0] - d2[5, 0]));

                        // The first call accepts only curve samples within 0.1 of Q. Each later
                        // call widens the window (0.5 up to 4) only while y_ still holds the −1e10
                        // failure value. If all eight calls fail, −1e10 is returned.
                        find_y.find_pomp(ef_result, Q_result, Q, 1, 6, 0.1, 0);
                        if(find_y.y_== -1e10) find_y.find_pomp(ef_result, Q_result, Q, 1, 6, 0.5, 0);
                        if (find_y.y_ == -1e10) find_y.find_pomp(ef_result, Q_result, Q, 1, 6, 1.5, 0);
                        if (find_y.y_ == -1e10) find_y.find_pomp(ef_result, Q_result, Q, 1, 6, 2, 0);
                        if (find_y.y_ == -1e10) find_y.find_pomp(ef_result, Q_result, Q, 1, 6, 2.5, 0);
                        if (find_y.y_ == -1e10) find_y.find_pomp(ef_result, Q_result, Q, 1, 6, 3, 0);
                        if (find_y.y_ == -1e10) find_y.find_pomp(ef_result, Q_result, Q, 1, 6, 3.5, 0);
                        if (find_y.y_ == -1e10) find_y.find_pomp(ef_result, Q_result, Q, 1, 6, 4, 0);

                        return find_y.y_;
                    }
                }
                else
                {
                    // Skips the twenty value lines of a non-matching record, so the next ReadLine
                    // lands on a name.
                    if (flag_bi_tarash == false)
                    {
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                    }
                }
            }

            // Reached when the name is absent or a "*" line comes before it.
            return 0;
        }
    }
}
