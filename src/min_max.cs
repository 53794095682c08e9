/*
 * Loads numeric values for two named records from line-oriented text files into the public arrays
 * and scalars of min_max. data runs four readers: the two max readers search for nam1 and fill the
 * max fields, and the two min readers search for nam2 and fill the min fields. The nafti flag
 * picks data1_1.txt and pump_1.txt instead of data1.txt and pump.txt. Each reader scans its file
 * from the start and treats the line at each record start as a name; a "*" line switches all later
 * records to a shorter layout. Records that don't match are skipped by reading exactly their line
 * count, which keeps the scan aligned on name lines.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication5
{
    /// <summary>
    /// Holds its results in public fields that the readers fill in place. Nothing here resets a
    /// field before a read, so a value the current files don't supply keeps whatever an earlier
    /// call left, or zero on a new object.
    /// </summary>
    class min_max
    {

        
        /// <summary>
        /// Every array here is six rows by one column, so only [i,0] with i from 0 to 5 is valid,
        /// and the readers write by row index.
        /// </summary>
        public double[,] p_max=new double [6,1];
        public double[,] p_min = new double[6, 1];
        public double[,] np_max = new double[6, 1];
        public double[,] np_min = new double[6, 1];
        /// <summary>
        /// In a long pump record, cal_max_tavan fills only rows 1 to 5 and leaves row 0 as it was;
        /// only a short record writes row 0.
        /// </summary>
        public double[,] l_max= new double[6, 1];
        /// <summary>
        /// Filled by cal_min_tavan in the same pattern as l_max: rows 1 to 5 from a long record,
        /// rows 0 to 5 from a short one.
        /// </summary>
        public double[,] l_min = new double[6, 1];
        /// <summary>
        /// Written only from long pump records, rows 1 to 5; a short record leaves ef_max and
        /// ef_min untouched.
        /// </summary>
        public double[,] ef_max = new double[6, 1];
        public double[,] ef_min = new double[6, 1];
        public double[,] h_max = new double[6, 1];
        public double[,] h_min = new double[6, 1];
        public double[,] Q_max = new double[6, 1];
        public double[,] Q_min=new double [6,1];
        public double d_max;
        public double d_max1;
        public double d_min; 
        public double d_min1;
         public double[,] q_1 = new double[6, 1];
         public double[,] h_1 = new double[6, 1];
         /// <summary>
         /// Runs the four readers in a fixed order. The method always returns true. A missing file,
         /// a bad number or running out of lines raises an exception from the reader instead.
         /// </summary>
         public bool data(string nam1, string nam2, bool nafti)
        {
            // The readers don't depend on one another's results, but cal_min runs after cal_max,
            // so its writes to the shared q_1 and h_1 are the ones left in place.
            cal_max(nam1,nafti);
            cal_max_tavan(nam1, nafti);
            cal_min(nam2,nafti);
            cal_min_tavan(nam2,nafti);
            return true;
          
        }

        /// <summary>
        /// Reads data1.txt or data1_1.txt for name_file. A long record is the name plus 28 lines
        /// and a short record, after "*", is the name plus 14. For example, take a file holding "A"
        /// and 28 lines, then "*", then "B" and 14 lines. A call for "B" reads "A", skips 28 lines,
        /// reads "*", sets nadi, reads "B" as the name and parses its 14 lines.
        /// </summary>
        public void cal_max(string name_file,bool nafti)
         {

             // The path is relative, so it resolves against the process's current directory;
             // StreamReader throws FileNotFoundException if the file is absent there.
             string line ;
             System.IO.StreamReader file;
             if(nafti){
                
            file=new System.IO.StreamReader (@"data1_1.txt");}
            else {
                file = new System.IO.StreamReader(@"data1.txt"); 
            }
            string linew="";
            // Starts false on each call and never goes back to false during the scan, so one "*"
            // changes the layout of every record after it.
            bool nadi=false;
            // using disposes the reader when the loop ends or when a Parse exception leaves the
            // method.
            using (file)
            while (!file.EndOfStream)
            {
                // EndOfStream is checked only here, at a record boundary. If the file ends inside
                // a record, ReadLine returns null and the next Parse throws ArgumentNullException.
                line = file.ReadLine();
                 // The marker must sit directly before a name line, because the line read next is
                 // taken as the record name.
                 if(line=="*")
                {
                    nadi=true;
                    line=file.ReadLine();
                    
                }
                // Exact, case-sensitive string equality. The loop doesn't stop on a match, so if a
                // name appears twice, the later record's values overwrite the earlier ones.
                if (line == name_file)
                {
                    // This branch consumes all 28 lines, so the outer loop goes on at the next
                    // record's name.
                    if(!nadi){
                  
                    linew = file.ReadLine();
                    // InvariantCulture fixes '.' as the decimal separator whatever the machine's
                    // locale; a non-numeric line throws FormatException.
                    Q_max[0,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    Q_max[1, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    Q_max[2, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    
                   linew = file.ReadLine();
                    Q_max[3, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    Q_max[4, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    Q_max[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    //h
                    linew = file.ReadLine();
                    h_max[0,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_max[1, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_max[2, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    h_max[3, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_max[4, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_max[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    d_max= double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                     d_max1= double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    }
                    else{
                   // Short-layout values go into q_1 and h_1, not into Q_max or h_max.
                   // cal_min writes these same arrays, so whichever of the two runs last decides
                   // their contents.
                   linew = file.ReadLine();
                    q_1[0,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    q_1[1, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    q_1[2, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    q_1[3, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    q_1[4, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    q_1[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    h_1[0, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_1[1, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_1[2, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    h_1[3, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_1[4, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_1[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    linew = file.ReadLine();
                        }
                }
                else
                {
                    // Skip counts must equal the layout lengths, 28 before the marker and 14 after
                    // it. A wrong count makes a data line be taken as the next name, and every
                    // later record is misread.
                    if (!nadi)
                    {
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                    }
                    else
                    {
                        // 14 lines, the short data layout.
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                    }
                }
             }
         }
       /// <summary>
       /// Reads pump.txt or pump_1.txt for name_file. Long records there are the name plus 20
       /// lines, short ones after "*" the name plus 6. The "*" handling, the skipping and the
       /// duplicate behaviour match cal_max.
       /// </summary>
       public void cal_max_tavan(string name_file,bool nafti)
         {

             string line;
             string linew;
            // Local to this call, so the "*" found by cal_max in its own file has no effect here.
            bool nadi=false;
             System.IO.StreamReader file;
            if(nafti){
            file=new System.IO.StreamReader (@"pump_1.txt"); }
            else {
                file = new System.IO.StreamReader(@"pump.txt");
            }
             using (file)
             while(!file.EndOfStream)
             {
                 line=file.ReadLine();
                 // The "*" marker applies here the same way: the next line is the record name and
                 // all later records are short.
                 if(line=="*")
                 {
                     nadi=true;
                     line=file.ReadLine();
                 }
                 if(line == name_file)
                 {
                     if (!nadi)
                     {
                        linew = file.ReadLine();
                        l_max[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        l_max[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        l_max[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        l_max[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        l_max[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);



                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        ef_max[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        ef_max[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        ef_max[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        ef_max[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        ef_max[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                    }
                   else
                     {
                         // The short layout gives six values, stored in l_max rows 0 to 5; ef_max
                         // isn't touched.
                         linew = file.ReadLine();
                         l_max[0,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                         linew = file.ReadLine();
                         l_max[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                         linew = file.ReadLine();
                         l_max[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                         linew = file.ReadLine();
                         l_max[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                         linew = file.ReadLine();
                         l_max[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                         linew = file.ReadLine();
                         l_max[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                      
                        }
                 }
                 else
                 {
                     // 20 lines, the long pump layout, are skipped so the next read lands on a
                     // name line.
                     if (!nadi)
                     {
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();

                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                     }
                     else
                     {
                        // 6 lines, the short pump layout.
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                        linew = file.ReadLine();
                     }
                 }




             }

         }

        /// <summary>
        /// Reads the same data file as cal_max, with the same record lengths and "*" rule, but for
        /// name_file and taking the min positions of a long record. Its short-layout branch writes
        /// the shared q_1 and h_1.
        /// </summary>
        public void cal_min(string name_file,bool nafti)
         {

             string line;
             System.IO.StreamReader file;
            if(nafti){
            file=new System.IO.StreamReader (@"data1_1.txt"); }
            else {
                file = new System.IO.StreamReader(@"data1.txt");
            }
             string linew = "";
          // Like the other readers, it starts from the top of the file with the long layout,
          // whatever an earlier call found.
          bool    nadi = false;
            using (file)
            while (!file.EndOfStream)
            {
                line = file.ReadLine();
                if (line == "*")
                {
                    nadi = true;
                    line = file.ReadLine();
                }
                if (line == name_file)
                {
                    if (!nadi)
                    {
                        linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    Q_min[0,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    Q_min[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    Q_min[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    Q_min[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    Q_min[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    Q_min[5,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    //h
                    linew = file.ReadLine();
                    h_min[0,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_min[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_min[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    h_min[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_min[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    h_min[5,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                    linew = file.ReadLine();
                    d_min1 = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    d_min= double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    }
                    else
                    {
                        // Same positions and targets as the short branch of cal_max, so the nam2
                        // record overwrites whatever cal_max stored there.
                        linew = file.ReadLine();
                        q_1[0,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        q_1[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        q_1[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                        linew = file.ReadLine();
                        q_1[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        q_1[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        q_1[5,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                        linew = file.ReadLine();
                        h_1[0,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        h_1[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        h_1[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                        linew = file.ReadLine();
                        h_1[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        h_1[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                        linew = file.ReadLine();
                        h_1[5,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);

                        linew = file.ReadLine();
                        linew = file.ReadLine();
                    }
                }
                else
                {
                        // 28 lines, the long data layout.
                        if (!nadi)
                        {
                            linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                        }
                        else
                        {
                            // 14 lines, the short data layout.
                            linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                linew = file.ReadLine();
                        }

                }
            }
         }
      public void cal_min_tavan(string name_file,bool nafti)
         {

             string line;
             string linew;
            bool nadi=false;
             System.IO.StreamReader file;
             if(nafti){
                file=new System.IO.StreamReader(@"pump_1.txt");}
                 else {
                     file = new System.IO.StreamReader(@"pump.txt");
                 }
             using (file)
             while(!file.EndOfStream)
             {
                 line=file.ReadLine();
                 if(line=="*")
                 {
                     nadi=true;
                     // After the marker, this line is the name of the first short record.
                     line=file.ReadLine();
                 }
                 if(line == name_file)
                 {
                     if(!nadi)
                     {
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    l_min[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    l_min[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    l_min[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    l_min[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    l_min[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    linew = file.ReadLine();
                    ef_min[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    ef_min[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    ef_min[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    ef_min[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    ef_min[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                     }
                     else
{
                    // In the short layout the six values go into l_min, index 0 through 5, as
                    // cal_max_tavan puts those of the max case into l_max.
                    linew = file.ReadLine();
                    l_min[0,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    l_min[1,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    l_min[2,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    l_min[3,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    l_min[4,0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                    linew = file.ReadLine();
                    l_min[5, 0] = double.Parse(linew, System.Globalization.CultureInfo.InvariantCulture);
                         }
                 }
                 else
                 { if(!nadi)
                 {
                     // 20 lines, the long pump layout.
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                     linew = file.ReadLine();
                    }
                    else
                    {
                       // 6 lines, the short pump layout.
                       linew = file.ReadLine();
                       linew = file.ReadLine();
                       linew = file.ReadLine();
                       linew = file.ReadLine();
                       linew = file.ReadLine();
                       linew = file.ReadLine();
                    }
                 }

             }

         }
    }
}
