using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Threading;

namespace C_CorA
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Counts every line read from the first file, including rows dropped by the distinct-value
        /// test, so it can exceed the rows written to its .out.txt.
        /// </summary>
        public int RowCount = 0;
        /// <summary>
        /// Same count for the second file.
        /// </summary>
        public int RowCount2 = 0;
        /// <summary>
        /// Whole log; each RichtxtboxInput call re-renders all of it.
        /// </summary>
        public string myText = "";
        /// <summary>
        /// Number of bins per row; replaced by the txkk value when reading starts, and reused by
        /// the correlation step.
        /// </summary>
        public int kk = 4;
        /// <summary>
        /// Default path, kept when tb1 is left empty.
        /// </summary>
        public string p1 = "C:\\Users\\meldeto\\source\\repos\\C-CorA\\1.txt";
        public string p2 = "C:\\Users\\meldeto\\source\\repos\\C-CorA\\2.txt";

        public MainWindow()
        {
            InitializeComponent();
            // Clock thread. IsBackground lets the process exit while this endless loop still runs,
            // and Invoke moves the label update onto the UI thread.
            Thread t1 = new Thread(new ThreadStart(() =>             
            {
                while (true)
                {
                    // Any exception from Invoke is dropped and the loop continues.
                    try
                    {
                        this.lab.Dispatcher.Invoke(new Action(() => this.lab.Content = DateTime.Now.ToString())); 
                    }
                    catch { }
                    Thread.Sleep(1000);
                }
            }))
            {
                IsBackground = true
            };
            t1.Start();
        }

        /// <summary>
        /// Correlation step. Needs the .out.txt files from Read_data1_2 and the same kk. For each
        /// row of the file with more input lines, it writes the label and the largest absolute
        /// Pearson r against every row of the other file, over all pairs of bin subsets.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string p_1 = p1 + ".out.txt";
            string p_2 = p2 + ".out.txt";
            string p_o = p1 + ".coe.out.txt";
            myText += "Start calculation.\n";
            RichtxtboxInput(myText, rtb);
            this.btn2.IsEnabled = false;
            StreamReader str1 = new StreamReader(p_1, Encoding.Default);
            StreamReader str2 = new StreamReader(p_2, Encoding.Default);
            // Ties keep file 1 as the outer file. The output is named after whichever file is
            // streamed row by row.
            if (RowCount < RowCount2)
            {
                str1 = new StreamReader(p_2, Encoding.Default);
                str2 = new StreamReader(p_1, Encoding.Default);
                p_o = p2 + ".coe.out.txt";
            }
            MessageBox.Show("Save to " + p_o);
            FileStream path = new FileStream(p_o, FileMode.Create);
            StreamWriter sw = new StreamWriter(path);
            int[] el = new int[kk];
            // el = 1..kk, the bin numbers Read_data1_2 writes.
            for (int cc = 1; cc <= kk; cc++)
            {
                el[cc - 1] = cc;
            }
            // ksm is the number of subsets of size 1..kk/2; for kk = 4 it is C(4,1) + C(4,2) = 4 +
            // 6 = 10. multiplyNumbers is an int factorial, so kk must stay at 12 or below.
            int ksm = 0;
            for (int ccc = 1; ccc <= kk / 2; ccc++)
            {
                ksm += multiplyNumbers(kk) / multiplyNumbers(kk - ccc) / multiplyNumbers(ccc);
            }
            ssc = new int[ksm][];
            int kkk1 = 0;
            for (int kk1 = 1; kk1 <= kk / 2; kk1++)
            {
                // Each subset is one line ending in "\n", so the last split element is empty and
                // Length - 1 skips it.
                string[] jj1 = Regex.Split(GetCom(el, kk1), "\n");
                myText += GetCom(el, kk1) + "\n";
                
                // Subsets arrive in ascending lexicographic order, each listing its elements
                // ascending; the early exit in the membership scans relies on this.
                for (int jj11 = 0; jj11 < jj1.Length - 1; jj11++)
                {
                    string[] ii1 = Regex.Split(jj1[jj11], ",");
                    // Each line ends with a comma, so the last item is empty and is left out.
                    ssc[kkk1] = new int[ii1.Length-1];
                    for (int ii11 = 0; ii11 < ii1.Length-1; ii11++)
                    {
                        ssc[kkk1][ii11] = int.Parse(ii1[ii11]);
                    }
                    kkk1++;
                }
            }

            // Sized by RowCount2, because the inner file has at most that many written rows either
            // way: it is file 2, or file 1 when RowCount < RowCount2. tj counts the rows actually
            // filled.
            int[][] t2 = new int[RowCount2][];
            int tj = 0;
            while ((txt = str2.ReadLine()) != null)
            {
                // Column 0 is the row label; the rest are bin numbers.
                string[] strList = Regex.Split(txt, "\t");
                int tp = strList.Length - 1;
                t2[tj] = new int[tp];
                for (int j = 1; j < strList.Length; j++)
                {
                    t2[tj][j - 1] = int.Parse(strList[j]);
                }
                tj++;
            }
            // One indicator vector per inner row and subset, stored at index row * kkk1 + subset.
            int[][] r1asct = new int[tj*kkk1][];
            for(int r1ascti=0; r1ascti<tj; r1ascti++)
            {
                for (int r1asct1 = 0; r1asct1 < kkk1; r1asct1++)
                {
                    r1asct[r1ascti * kkk1 + r1asct1] = new int[t2[r1ascti].Length];
                    for (int r1asct2 = 0; r1asct2 < t2[r1ascti].Length; r1asct2++)
                    {
                        // 1 marks a bin inside the subset and 2 a bin outside it. For example,
                        // bins [1,3,2,1] with subset {1,2} give [1,2,1,1]. The scan stops once a
                        // subset element exceeds the bin. Pearson ignores the shift, so 1/2 gives
                        // the same r as 0/1.
                        int s1 = 0, s2 = 0;
                        while (s1 < ssc[r1asct1].Length && t2[r1ascti][r1asct2] >= ssc[r1asct1][s1])
                        {
                            if (t2[r1ascti][r1asct2] == ssc[r1asct1][s1])
                            {
                                r1asct[r1ascti * kkk1 + r1asct1][r1asct2] = 1;
                                s2 = 1;
                                break;
                            }
                            s1++;
                        }
                        if (s2 == 0)
                        {
                            r1asct[r1ascti * kkk1 + r1asct1][r1asct2] = 2;
                        }
                    }
                }
            }
            RichtxtboxInput(myText, rtb);
            // Outer rows are streamed rather than stored, and each is compared with every cached
            // inner vector.
            while ((txt = str1.ReadLine()) != null)
            {
                string[] strList = Regex.Split(txt, "\t");
                int tp = strList.Length - 1;
                int[] t1 = new int[tp];
                for (int i = 1; i < strList.Length; i++)
                {
                    t1[i - 1] = int.Parse(strList[i]);
                }
                // Same encoding as r1asct, for this row only.
                int[][] r1 = new int[kkk1][];
                for(int r1i=0; r1i<kkk1; r1i++)
                {
                    r1[r1i] = new int[t1.Length];
                    for (int r1j = 0; r1j < t1.Length; r1j++)
                    {
                        int s1 = 0, s2 = 0;
                        while (s1 < ssc[r1i].Length && t1[r1j] >= ssc[r1i][s1])
                        {
                            if(t1[r1j]== ssc[r1i][s1])
                            {
                                r1[r1i][r1j] = 1;
                                s2 = 1;
                                break;
                            }
                            s1++;
                        }
                        if (s2 == 0)
                        {
                            r1[r1i][r1j] = 2;
                        }
                    }
                }
                // Pearson yields NaN when either vector is constant (all bins inside or all
                // outside the subset). NaN > tt is false, so such pairs never raise the maximum,
                // and tt stays 0 if every pair is NaN.
                double tt = 0;
                for (int ri = 0; ri < r1asct.Length; ri++)
                {
                    for (int ra = 0; ra < r1.Length; ra++)
                    {
                        // Length comes from the inner row, so both files need the same number of
                        // value columns.
                        double ts = Math.Abs(Pearson(r1asct[ri], r1[ra], r1asct[ri].Length));
                        if (ts > tt)
                        {
                            tt = ts;
                        }
                    }
                }
                string tr = strList[0] + "\t" + tt.ToString();
                sw.WriteLine(tr);
            }
            RichtxtboxInput(myText, rtb);
            str1.Close();
            str2.Close();
            sw.Close();
            path.Close();
            myText += "Finished.\n";
            RichtxtboxInput(myText, rtb);
        }

        /// <summary>
        /// Returns every n-element subset of el, one per line as "a,b,\n" with a trailing comma, in
        /// lexicographic order. For example, el [1,2,3] with n = 2 gives "1,2,\n1,3,\n2,3,\n".
        /// Needs n ≤ el.Length.
        /// </summary>
        public string GetCom<T>(T[] el, int n)
        {
            string returnstr = "";
            int re = 0;
            int j = el.Length;
            int[] bool1 = new int[j];
            string listboolstr = "";

            // Starts with the first n positions set, e.g. 1100 for four items and n = 2.
            for (int i = 0; i < n; i++)
            {
                bool1[i] = 1;
            }
            for (int i = n; i < j; i++)
            {
                bool1[i] = 0;
            }
            re = 0;
            for (int i = 0; i < bool1.Length; i++)
            {
                if (bool1[i] == 1)
                {
                    re++;
                    string a = "";
                    if (re < n)
                    {
                        a = ",";
                    }
                    returnstr += el[i].ToString() + a;

                }
                listboolstr += bool1[i].ToString();
            }
            listboolstr += ";";
            returnstr += "\n";
            int k = 1;
            bool k1 = false;
            int k2,k3 = 0;
            // Each pass finds the first "10", turns it into "01" and moves the k3 ones seen before
            // it back to the far left. When no "10" is left, every pattern has been produced:
            // 1100, 1010, 0110, 1001, 0101, 0011.
            while (true)
            {
                k3 = 0;
                k1 = false;
                for (int i = 0; i < j - 1; i++)
                {
                    if (bool1[i] == 1 && bool1[i + 1] == 0)
                    {
                        k2 = i;
                        bool1[i] = 0;
                        bool1[i + 1] = 1;
                        for (int iii = 0; iii < k3; iii++)
                        {
                            bool1[iii] = 1;
                        }
                        for (int iii = k3; iii < k2; iii++)
                        {
                            bool1[iii] = 0;
                        }
                        k1 = true;
                        break;
                    }
                    else if (bool1[i] == 1)
                    { 
                        k3++;
                    }
                }
                if (k1 == false)
                    break;
                k++;
                re = 0;
                for (int i = 0; i < bool1.Length; i++)
                {
                    if (bool1[i] == 1)
                    {
                        re++;
                        string a = "";
                        if (re < n)
                        {
                            a = ",";
                        }
                        returnstr += el[i].ToString() + a;

                    }
                    listboolstr += bool1[i].ToString();
                }
                listboolstr += ";";
                returnstr += "\n";
            }
            // The pattern list ends with ";", so the split leaves an empty entry. After sorting it
            // comes first, and the loop stops before index 0. Walking down from the end gives
            // descending patterns, which means subsets in lexicographic order.
            string[] newlistboolstr = listboolstr.Split(';');
            listboolstr = "";
            Array.Sort(newlistboolstr);
            for (int i = newlistboolstr.Length - 1; i > 0; i--)
            {
                string a = "";
                if (i > 1)
                {
                    a = ";";
                }
                listboolstr += newlistboolstr[i] + a;
            }
            string[] nnn = listboolstr.Split(';');
            string com = "";
            foreach (string nnn1 in nnn)
            {
                for (int i = 0; i < nnn1.Length; i++)
                {
                    if (nnn1[i] == '1')
                    {
                        com += el[i].ToString() + ",";
                    }
                }
                com += "\n";
            }
            return com;
        }

        private int[][] Combine(int n, int m, int[] a, int[] b, int M)
        {
            int lenth = multiplyNumbers(n) / multiplyNumbers(m);
            int[][] resultArray = new int[lenth][];
            for (int i = 0; i < lenth; i++)
            {
                resultArray[i] = new int[m];
            }
            int row = 0;
            int list = 0;
            for (int i = n; i >= m; i--)
            {
                b[m - 1] = i - 1;
                if (m > 1)
                {
                    Combine(i - 1, m - 1, a, b, M);
                }
                else
                {
                    for (int j = M - 1; j >= 0; j--)
                    {
                        resultArray[row][list] = a[b[j]];
                        list++;
                    }
                    row++;
                    list = 0;
                }

            }
            return resultArray;
        }

        /// <summary>
        /// Pearson correlation of the first Length items of A and B. The result is NaN when either
        /// is constant, since f or g is then 0.
        /// </summary>
        private double Pearson(int[] A, int[] B, int Length)
        {
            double a = A.Sum();
            double b = B.Sum();
            double c = a / Length;
            double d = b / Length;
            double e = 0, f = 0, g = 0;
            for (int i = 0; i < Length; i++)
            {
                e += (A[i] - c) * (B[i] - d);
                f += (A[i] - c) * (A[i] - c);
                g += (B[i] - d) * (B[i] - d);
            }
            return e / Math.Sqrt(f * g);
        }

        /// <summary>
        /// Returns n!, or 1 for n ≤ 0. The int result overflows for n above 12.
        /// </summary>
        private int multiplyNumbers(int n)
        {
            if (n >= 1)
                return n * multiplyNumbers(n - 1);
            else return 1;
        }

        public int[][] ssc;
        string txt;

        /// <summary>
        /// Empty text boxes keep the current paths. btn1 is disabled, so reading runs once per
        /// launch; RowCount and RowCount2 are never reset.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (this.tb1.Text != "")
                p1 = this.tb1.Text;
            if (this.tb2.Text != "")
                p2 = this.tb2.Text;
            int ps = 0;
            if (string.IsNullOrEmpty(p1))
            {
                MessageBox.Show("Pease enter path.");
            }
            else
                ps++;
            if (string.IsNullOrEmpty(p2))
            {
                MessageBox.Show("Pease enter path.");
            }
            else
                ps++;
            if (ps == 2)
            {
                myText += "Reading...\n";
                RichtxtboxInput(myText, rtb);
                this.btn1.IsEnabled = false;
                MessageBox.Show("Start reading data:\n"+p1+"\n"+p2);
                Read_data1_2();
            }
        }

        /// <summary>
        /// For each row, sorts the values and clusters them into kk groups with k-means. Each
        /// group's minimum becomes a lower boundary, and every value is replaced by its bin number
        /// 1..kk. Rows with fewer than kk + 2 distinct values are skipped. Writes "label\tbins" to
        /// path.out.txt.
        /// </summary>
        private void Read_data1_2()
        {
            try
            {
                StreamReader str1 = new StreamReader(p1, Encoding.Default);
                //读取文件对应的地址，并且对文件进行编码


                string p_1 = p1 + ".out.txt";
                //创建新文件
                string p_2 = p2 + ".out.txt";
                //创建新文件
                FileStream path = new FileStream(p_1, FileMode.Create);
                //打包文件，并且创建
                StreamWriter sw = new StreamWriter(path);
                // A non-numeric kk throws here and is reported through the catch below.
                kk = int.Parse(this.txkk.Text);

                while ((txt = str1.ReadLine()) != null)
                {
                    //while 循环开始读取对于的单元格直到结尾
                    string[] strList = Regex.Split(txt, "\t");

                    RowCount++;
                    //添加一行
                    int i = strList.Length - 1;
                    double[] pp11 = new double[i];
                    for (int j = 1; j < strList.Length; j++)
                    {
                        // double.Parse follows the current culture's decimal separator.
                        pp11[j - 1] = double.Parse(strList[j]);
                    }

                    //插入排序
                    for (int ttt = 0; ttt < pp11.Length; ttt++)
                    {
                        double n = pp11[ttt];
                        int m;
                        for (m = ttt; m > 0 && pp11[m - 1] > n; m--)
                            pp11[m] = pp11[m - 1];
                        pp11[m] = n;
                    }
                    // numm counts changes between neighbours in the sorted row, which is the
                    // number of distinct values minus one. numm > kk therefore needs at least kk +
                    // 2 distinct values, enough for the kk distinct starting centres Cluster looks
                    // for.
                    int numm = 0;
                    for (int ttt = 1; ttt < pp11.Length; ttt++)
                    {
                        if (pp11[ttt] != pp11[ttt - 1])
                            numm++;
                    }
                    if (numm > kk)
                    {
                        // pp11 must be sorted here, because Cluster takes its starting centres
                        // from the front of the array.
                        double[][] pp1 = Cluster(pp11, kk);
                        double[] pppp1 = new double[kk];
                        for (int ttt = 0; ttt < pp1.Length; ttt++)
                        {
                            double tem = pp1[ttt][0];
                            for (int l = 1; l < pp1[ttt].Length; l++)
                            {
                                if (pp1[ttt][l] < tem)
                                {
                                    tem = pp1[ttt][l];
                                }
                            }
                            // The lowest member of each cluster is that bin's lower boundary.
                            pppp1[ttt] = tem;
                        }
                        RichtxtboxInput(myText, rtb);
                        //插入排序
                        for (int ttt = 0; ttt < pppp1.Length; ttt++)
                        {
                            double n = pppp1[ttt];
                            int m;
                            for (m = ttt; m > 0 && pppp1[m - 1] > n; m--)
                                pppp1[m] = pppp1[m - 1];
                            pppp1[m] = n;
                        }
                        // Values are read from strList because pp11 was sorted in place and no
                        // longer matches the column order.
                        txt = strList[0] + "\t";
                        for (int ttt = 0; ttt < pp11.Length; ttt++)
                        {
                            int d = 0;
                            // d is the number of boundaries ≤ the value. For example, boundaries
                            // [1, 5, 9, 12] and value 6.3 give d = 2. The row minimum always gives
                            // 1, and values ≥ 12 give 4.
                            while(d < kk)
                            {
                                if(double.Parse(strList[ttt + 1]) < pppp1[d])
                                {
                                    break;
                                }
                                d++;
                            }
                            txt += d.ToString() + "\t";
                        }
                        // Drops the trailing tab.
                        txt = txt.Remove(txt.Length - 1, 1);


                        sw.WriteLine(txt);
                    }
                }
                str1.Close();
                sw.Close();
                path.Close();
                myText = myText + "Data set 1: " + RowCount.ToString() + " lines added.\n";
                RichtxtboxInput(myText, rtb);

                // Same steps for the second file.
                StreamReader str2 = new StreamReader(p2, Encoding.Default);
                //读取文件对应的地址，并且对文件进行编码

                path = new FileStream(p_2, FileMode.Create);
                //打包文件，并且创建
                sw = new StreamWriter(path);
                while ((txt = str2.ReadLine()) != null)
                {
                    //while 循环开始读取对于的单元格直到结尾
                    string[] strList = Regex.Split(txt, "\t");

                    RowCount2++;
                    //添加一行
                    int i = strList.Length - 1;
                    double[] pp11 = new double[i];
                    for (int j = 1; j < strList.Length; j++)
                    {
                        pp11[j - 1] = double.Parse(strList[j]);
                    }

                    //插入排序
                    for (int ttt = 0; ttt < pp11.Length; ttt++)
                    {
                        double n = pp11[ttt];
                        int m;
                        for (m = ttt; m > 0 && pp11[m - 1] > n; m--)
                            pp11[m] = pp11[m - 1];
                        pp11[m] = n;
                    }
                    int numm = 0;
                    for (int ttt = 1; ttt < pp11.Length; ttt++)
                    {
                        if (pp11[ttt] != pp11[ttt - 1])
                            numm++;
                    }
                    if (numm > kk)
                    {
                        double[][] pp1 = Cluster(pp11, kk);
                        double[] pppp1 = new double[kk];
                        for (int ttt = 0; ttt < pp1.Length; ttt++)
                        {
                            double tem = pp1[ttt][0];
                            for (int l = 1; l < pp1[ttt].Length; l++)
                            {
                                if (pp1[ttt][l] < tem)
                                {
                                    tem = pp1[ttt][l];
                                }
                            }
                            pppp1[ttt] = tem;
                        }
                        //插入排序
                        for (int ttt = 0; ttt < pppp1.Length; ttt++)
                        {
                            double n = pppp1[ttt];
                            int m;
                            for (m = ttt; m > 0 && pppp1[m - 1] > n; m--)
                                pppp1[m] = pppp1[m - 1];
                            pppp1[m] = n;
                        }
                        txt = strList[0] + "\t";
                        for (int ttt = 0; ttt < pp11.Length; ttt++)
                        {
                            int d = 0;
                            while (d < kk)
                            {
                                if (double.Parse(strList[ttt + 1]) < pppp1[d])
                                {
                                    break;
                                }
                                d++;
                            }
                            txt += d.ToString() + "\t";
                        }
                        txt = txt.Remove(txt.Length - 1, 1);


                        sw.WriteLine(txt);
                    }
                }
                str2.Close();
                sw.Close();
                path.Close();
                myText = myText + "Data set 2: " + RowCount2.ToString() + " lines added.\n\n";
                RichtxtboxInput(myText, rtb);
            }
            catch (Exception ex)
            {
                myText = myText + "\nError:" + ex.ToString();
                RichtxtboxInput(myText, rtb);
            }
            // Reached after success and after an error alike.
            this.btn2.IsEnabled = true;
        }

        /// <summary>
        /// Replaces the whole document with txt, so callers pass the full log each time.
        /// </summary>
        private void RichtxtboxInput(string txt, RichTextBox richtxtbox)
        {
            Run run = new Run(txt);
            Paragraph paragraph = new Paragraph();
            paragraph.Inlines.Add(run);

            richtxtbox.Document.Blocks.Clear();
            richtxtbox.Document.Blocks.Add(paragraph);
        }

        /// <summary>
        /// One-dimensional k-means. p must be sorted ascending with at least k distinct values,
        /// because starting centres are found by walking forward past repeats. Stops when the new
        /// centres exactly equal the old ones, and returns the groups from the last pass.
        /// </summary>
        public static double[][] Cluster(double[] p, int k)
        {
            /* k-means clustering.
             * p = points.
             * k = number of clusters.
             */
            double[] c = new double[k];
            double[] n = new double[k];

            // Choosing initial centers from the first distinct points.
            Random r = new Random();
            int i1 = 0;
            c[0] = p[0];
            i1++;
            for (int i = 1; i < k; i++)
            {
                c[i] = p[i1];
                i1++;
                while(c[i] == c[i-1])
                {
                    c[i] = p[i1]; 
                    i1++;
                }
            }
            // Clustering loop.
            int loop = 0;
            double[][] g;
            while (true)
            {
                loop++;
                g = Group(p, c);
                for (int i = 0; i < g.Length; i++)
                    n[i] = Center(g[i]);
                if (!Equal(n, c))
                {
                    // n gets a fresh array after this so that c and n never share storage.
                    c = n;
                    n = new double[k];
                }
                else break;
            }
            return g;
        }

        public static double Center(double[] p)
        {
            /* center for a set of points.
             */
            return Sum(p) / p.Length;
        }

        /// <summary>
        /// Assigns each point to its nearest centre, with ties going to the lower index. Points are
        /// then copied into exact-size arrays in two passes, count then fill, keeping input order.
        /// </summary>
        public static double[][] Group(double[] p, double[] c)
        {
            /* Returns a k-array with the points
             * clustered over its centers.
             */

            int[] groups = new int[p.Length];
            for (int i = 0; i < p.Length; i++)
            {
                double[] f = new double[c.Length];
                for (int j = 0; j < c.Length; j++)
                    f[j] = Distance(p[i], c[j]);
                int min = Min(f);
                groups[i] = min;
            }
            double[][] points = new double[c.Length][];
            for (int j = 0; j < c.Length; j++)
            {
                int ocurrences = 0;
                for (int i = 0; i < groups.Length; i++)
                    if (groups[i] == j) ocurrences++;
                points[j] = new double[ocurrences];
                ocurrences = 0;
                for (int i = 0; i < groups.Length; i++)
                    if (groups[i] == j)
                    {
                        points[j][ocurrences] = p[i];
                        ocurrences++;
                    }
            }
            return points;
        }

        public static double Distance(double x, double y)
        {
            /* Distance between two points.
             */
            return Math.Abs(x - y);
        }

        public static double Sum(double[] p)
        {
            /* Sum of points.
             */
            double s = 0;
            for (int i = 0; i < p.Length; i++)
                s += p[i];
            return s;
        }

        /// <summary>
        /// Index of the first smallest element; p must not be empty.
        /// </summary>
        public static int Min(double[] p)
        {
            /* Minimun in array.
             */
            int g = 0;
            double m = p[0];
            for (int i = 1; i < p.Length; i++)
                if (p[i] < m)
                {
                    g = i;
                    m = p[i];
                }
            return g;
        }

        /// <summary>
        /// Exact comparison, used as the k-means stopping test.
        /// </summary>
        public static bool Equal(double[] a, double[] b)
        {
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Restart. Shutdown only requests exit, so the next line still runs and starts a fresh
        /// instance; this is how the counters and log are reset.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
            System.Diagnostics.Process.Start(Application.ResourceAssembly.Location);
        }

        /// <summary>
        /// Clears the text boxes so the default paths apply unless replaced. btn2 stays disabled
        /// until the read step has run.
        /// </summary>
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            myText += "Please enter the file paths.\n\n";
            RichtxtboxInput(myText, rtb);
            this.tb1.Text = "";
            this.tb2.Text = "";
            if (myText == null)
            {
                myText = "";
            }
            RichtxtboxInput(myText, rtb);
            this.btn1.IsEnabled = true;
            this.btn2.IsEnabled = false;
        }
    }

}
