/*
 * Implements a two-way Danish/English dictionary lookup on a Windows Forms window. A search click
 * lowercases the query, and CheckDictionary picks one per-letter text file from the DKEN or ENDK
 * folder by its first character. LoadDictionaries reads that file into DanskEnskDic, SearchDic
 * copies the lines that begin with the query (directly or after a Roman numeral such as "II. ")
 * into SearchResult, and CompileResult lists one headword per match and shows the first match in
 * full. Because list box positions match SearchResult positions, selecting an item shows that
 * match. A progress bar advances during loading and searching, and a timer swaps the window icon
 * between two flag files.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dictionary_Alpha
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the lines of the currently loaded letter file, packed from index 0. The first null
        /// entry marks the end of the data, so a file may have at most 100000 lines.
        /// </summary>
        public string[] DanskEnskDic = new string[100000];
        /// <summary>
        /// Matches from the last search, packed from index 0 in file order; searchResults holds how
        /// many are filled. Index i here is also item i in resultListBox.
        /// </summary>
        public string[] SearchResult = new string[100000];
        public string CurrentDirectory;        
        /// <summary>
        /// Tracks which flag icon comes next; starting true means the first timer tick switches to
        /// the English flag.
        /// </summary>
        public bool DanskFlag = true;
        /// <summary>
        /// Working directory captured once at load and used only for the icon paths. Dictionary
        /// paths are instead rebuilt from the current directory on every load.
        /// </summary>
        public string CurrentDirectoryTick;
        public string CurrentlyLoadedDic = "";
        /// <summary>
        /// Number of lines read by the last LoadDictionaries call. SearchDic uses it as the
        /// progress bar maximum.
        /// </summary>
        public int DicEntry;
        public int searchResults;

        public Form1()
        {
            InitializeComponent();
        }
 
		// Lav med onload function
        private void Form1_Load(object sender, EventArgs e)
        {
            // Captured here rather than in each tick so the icon files are found relative to the
            // startup directory.
            CurrentDirectoryTick = System.IO.Directory.GetCurrentDirectory();
		}
 
		/// <summary>
		/// Dic is a path relative to the working directory, such as "DKEN\\a.txt". The file is
		/// re-read on every search, even when the same letter file is already loaded.
		/// </summary>
		private void LoadDictionaries(string Dic)
        {
            
		    // Nulstil gammel ordbog for at undgå crash
            for (int i = 0; i < DanskEnskDic.Length; i++)
            {
                // SearchDic stops at the first null. Without this reset, a shorter file loaded
                // after a longer one would leave the longer file's trailing lines in place, and
                // they would be searched as if they belonged to the new file.
                DanskEnskDic[i] = null;
            }
            // For example, with a working directory of C:\app and Dic "ENDK\\h.txt", the file read
            // is C:\app\ENDK\h.txt.
            CurrentDirectory = System.IO.Directory.GetCurrentDirectory() + "\\" + Dic;

            System.IO.StreamReader str = new System.IO.StreamReader(CurrentDirectory);
            string line = "";
            int dicCounter = 0;
            DicEntry = 0;

            // Each line of the file becomes one entry, so one dictionary entry must sit on one
            // line. Line breaks inside an entry are encoded as "<nnn>", which is expanded when the
            // entry is shown.
            while ((line = str.ReadLine()) != null)
            {
                DanskEnskDic[dicCounter] = line;
                dicCounter++;
                // The maximum here is 10000, the designer value that SearchDic restores at its
                // end. A file of 25000 lines therefore fills the bar and wraps back to 0 twice.
                progressbar();
                DicEntry++;
            }
            str.Close();
            // Setting 10000 is legal because the maximum is still 10000 at this point. Value must
            // be reset before SearchDic lowers the maximum to the line count.
            progressBar1.Value = 10000;  // Sikre progrssbar når fuldt
            progressBar1.Value = 0;  // Nulstil progressbar
            
            // Searching always follows loading, so SearchDic sees the freshly loaded file and the
            // current search text.
            SearchDic();
        }
        
        /// <summary>
        /// Called after btnSearch_Click has already lowercased the text. An empty box never reaches
        /// file loading.
        /// </summary>
        private void CheckSearchBox()
        {
            // Tjek om searchbox er tom. Hvis den ikke er, gå videre i koden
            if (searchTextBox.Text != "")
            {
                CheckDictionary();
            }
            else // Hvis ikke print fejlmeddelse
            {
                ClearResult();
                richTextBox.Text = "You have not entered any searchtext into the searchbox";
                // Selecting the text lets the user type a new query straight away.
                searchTextBox.SelectAll();
            }
        }
        
        /// <summary>
        /// Radio buttons in the same container are mutually exclusive, so only one of the two
        /// blocks below runs. Only the first character decides which file is loaded.
        /// </summary>
        private void CheckDictionary()
        {
            // Only the Danish-to-English branch maps å, ø and æ, to the files aa.txt, oe.txt and
            // ae.txt.
            if (radioDanskEnsk.Checked == true)   // Hvis Dansk - Engelsk er valgt
            {
                if (searchTextBox.Text.StartsWith("a"))
                {
                    CurrentlyLoadedDic = "DKEN\\a.txt";
                }
                else if (searchTextBox.Text.StartsWith("b"))
                {
                    CurrentlyLoadedDic = "DKEN\\b.txt";
                }
                else if (searchTextBox.Text.StartsWith("c"))
                {
                    CurrentlyLoadedDic = "DKEN\\c.txt";
                }
                else if (searchTextBox.Text.StartsWith("d"))
                {
                    CurrentlyLoadedDic = "DKEN\\d.txt";
                }
                else if (searchTextBox.Text.StartsWith("e"))
                {
                    CurrentlyLoadedDic = "DKEN\\e.txt";
                }
                else if (searchTextBox.Text.StartsWith("f"))
                {
                    CurrentlyLoadedDic = "DKEN\\f.txt";
                }
                else if (searchTextBox.Text.StartsWith("g"))
                {
                    CurrentlyLoadedDic = "DKEN\\g.txt";
                }
                else if (searchTextBox.Text.StartsWith("h"))
                {
                    CurrentlyLoadedDic = "DKEN\\h.txt";
                }
                else if (searchTextBox.Text.StartsWith("j"))
                {
                    CurrentlyLoadedDic = "DKEN\\j.txt";
                }
                else if (searchTextBox.Text.StartsWith("k"))
                {
                    CurrentlyLoadedDic = "DKEN\\k.txt";
                }
                else if (searchTextBox.Text.StartsWith("l"))
                {
                    CurrentlyLoadedDic = "DKEN\\l.txt";
                }
                else if (searchTextBox.Text.StartsWith("m"))
                {
                    CurrentlyLoadedDic = "DKEN\\m.txt";
                }
                else if (searchTextBox.Text.StartsWith("n"))
                {
                    CurrentlyLoadedDic = "DKEN\\n.txt";
                }
                else if (searchTextBox.Text.StartsWith("o"))
                {
                    CurrentlyLoadedDic = "DKEN\\o.txt";
                }
                else if (searchTextBox.Text.StartsWith("p"))
                {
                    CurrentlyLoadedDic = "DKEN\\p.txt";
                }
                else if (searchTextBox.Text.StartsWith("q"))
                {
                    CurrentlyLoadedDic = "DKEN\\q.txt";
                }
                else if (searchTextBox.Text.StartsWith("r"))
                {
                    CurrentlyLoadedDic = "DKEN\\r.txt";
                }
                else if (searchTextBox.Text.StartsWith("s"))
                {
                    CurrentlyLoadedDic = "DKEN\\s.txt";
                }
                else if (searchTextBox.Text.StartsWith("t"))
                {
                    CurrentlyLoadedDic = "DKEN\\t.txt";
                }
                else if (searchTextBox.Text.StartsWith("u"))
                {
                    CurrentlyLoadedDic = "DKEN\\u.txt";
                }
                else if (searchTextBox.Text.StartsWith("v"))
                {
                    CurrentlyLoadedDic = "DKEN\\v.txt";
                }
                else if (searchTextBox.Text.StartsWith("w"))
                {
                    CurrentlyLoadedDic = "DKEN\\w.txt";
                }
                else if (searchTextBox.Text.StartsWith("x"))
                {
                    CurrentlyLoadedDic = "DKEN\\x.txt";
                }
                else if (searchTextBox.Text.StartsWith("y"))
                {
                    CurrentlyLoadedDic = "DKEN\\y.txt";
                }
                else if (searchTextBox.Text.StartsWith("å"))
                {
                    CurrentlyLoadedDic = "DKEN\\aa.txt";
                }
                else if (searchTextBox.Text.StartsWith("ø"))
                {
                    CurrentlyLoadedDic = "DKEN\\oe.txt";
                }
                else if (searchTextBox.Text.StartsWith("æ"))
                {
                    CurrentlyLoadedDic = "DKEN\\ae.txt";
                }
                else    // Ingen ordbog for dette tegn
                {
                    // Text beginning with a character that has no branch here, such as a digit, a
                    // space, 'i' or 'z', loads no file. It goes straight to the "no matches"
                    // message.
                    searchResults = 0;
                    CompileResult();
                    return;
                }
                LoadDictionaries(CurrentlyLoadedDic);
            }
            // Engelsk - dansk flk
            if (radioEnskDansk.Checked == true)
            {
                if (searchTextBox.Text.StartsWith("a"))
                {
                    CurrentlyLoadedDic = "ENDK\\a.txt";
                }
                else if (searchTextBox.Text.StartsWith("b"))
                {
                    CurrentlyLoadedDic = "ENDK\\b.txt";
                }
                else if (searchTextBox.Text.StartsWith("c"))
                {
                    CurrentlyLoadedDic = "ENDK\\c.txt";
                }
                else if (searchTextBox.Text.StartsWith("d"))
                {
                    CurrentlyLoadedDic = "ENDK\\d.txt";
                }
                else if (searchTextBox.Text.StartsWith("e"))
                {
                    CurrentlyLoadedDic = "ENDK\\e.txt";
                }
                else if (searchTextBox.Text.StartsWith("f"))
                {
                    CurrentlyLoadedDic = "ENDK\\f.txt";
                }
                else if (searchTextBox.Text.StartsWith("g"))
                {
                    CurrentlyLoadedDic = "ENDK\\g.txt";
                }
                else if (searchTextBox.Text.StartsWith("h"))
                {
                    CurrentlyLoadedDic = "ENDK\\h.txt";
                }
                else if (searchTextBox.Text.StartsWith("j"))
                {
                    CurrentlyLoadedDic = "ENDK\\j.txt";
                }
                else if (searchTextBox.Text.StartsWith("k"))
                {
                    CurrentlyLoadedDic = "ENDK\\k.txt";
                }
                else if (searchTextBox.Text.StartsWith("l"))
                {
                    CurrentlyLoadedDic = "ENDK\\l.txt";
                }
                else if (searchTextBox.Text.StartsWith("m"))
                {
                    CurrentlyLoadedDic = "ENDK\\m.txt";
                }
                else if (searchTextBox.Text.StartsWith("n"))
                {
                    CurrentlyLoadedDic = "ENDK\\n.txt";
                }
                else if (searchTextBox.Text.StartsWith("o"))
                {
                    CurrentlyLoadedDic = "ENDK\\o.txt";
                }
                else if (searchTextBox.Text.StartsWith("p"))
                {
                    CurrentlyLoadedDic = "ENDK\\p.txt";
                }
                else if (searchTextBox.Text.StartsWith("q"))
                {
                    CurrentlyLoadedDic = "ENDK\\q.txt";
                }
                else if (searchTextBox.Text.StartsWith("r"))
                {
                    CurrentlyLoadedDic = "ENDK\\r.txt";
                }
                else if (searchTextBox.Text.StartsWith("s"))
                {
                    CurrentlyLoadedDic = "ENDK\\s.txt";
                }
                else if (searchTextBox.Text.StartsWith("t"))
                {
                    CurrentlyLoadedDic = "ENDK\\t.txt";
                }
                else if (searchTextBox.Text.StartsWith("u"))
                {
                    CurrentlyLoadedDic = "ENDK\\u.txt";
                }
                else if (searchTextBox.Text.StartsWith("v"))
                {
                    CurrentlyLoadedDic = "ENDK\\v.txt";
                }
                else if (searchTextBox.Text.StartsWith("w"))
                {
                    CurrentlyLoadedDic = "ENDK\\w.txt";
                }
                else if (searchTextBox.Text.StartsWith("x"))
                {
                    CurrentlyLoadedDic = "ENDK\\x.txt";
                }
                else if (searchTextBox.Text.StartsWith("y"))
                {
                    CurrentlyLoadedDic = "ENDK\\y.txt";
                }
                else    // Ingen ordbog for dette tegn
                {
                    searchResults = 0;
                    CompileResult();
                    return;
                }
                LoadDictionaries(CurrentlyLoadedDic);
            }

        }

        /// <summary>
        /// Scans entries in file order and keeps every line that begins with the query. Prefix
        /// matching means a search for "hus" also returns "huset". Lines starting with a Roman
        /// numeral from "I. " to "X. " followed by the query also match, so numbered senses of the
        /// same word are found.
        /// </summary>
        private void SearchDic()
        {
            // The count is reset before ClearResult so the count and the emptied arrays agree.
            searchResults = 0;
            ClearResult();

            for (int i = 0; i < DanskEnskDic.Length; i++)
            {
                if (DanskEnskDic[i] == null)
                {
                    // The first null marks the end of the loaded lines, so the scan runs DicEntry
                    // times rather than over the whole array.
                    break;
                }

                if (DanskEnskDic[i] != null)
                {
                    // The bar counts one step per scanned line, so the scan fills it exactly once.
                    progressBar1.Maximum = DicEntry;  // Sæt maksimum for progress bar
                }

                // StartsWith is case-sensitive, which is why btnSearch_Click lowercases the query
                // first. The numeral checks that follow do not overlap: "II. x" fails the "I. "
                // test because its second character is 'I', not '.'.
                if (DanskEnskDic[i].StartsWith(searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("I. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("II. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("III. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("IV. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("V. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("VI. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("VII. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("VIII. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("IX. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                else if (DanskEnskDic[i].StartsWith("X. " + searchTextBox.Text))
                {
                    SearchResult[searchResults] = DanskEnskDic[i];
                    searchResults += 1;
                }
                
                progressbar();
            }

            // Value goes to 0 before the maximum is restored. The next LoadDictionaries then
            // counts against 10000 from an empty bar.
            progressBar1.Value = 0;
            progressBar1.Maximum = 10000; // Go back to default maximum value on progress bar
            CompileResult();
        }

        /// <summary>
        /// Empties SearchResult as well as the two display controls. CompileResult's loop and the
        /// selection handler both rely on null marking the end of the results.
        /// </summary>
        private void ClearResult()
        {
            for (int i = 0; i < SearchResult.Length; i++)
            {
                SearchResult[i] = null;
            }
            resultListBox.Items.Clear();
            richTextBox.Text = null;
        }
        
        /// <summary>
        /// Builds exactly one list box item per match, in SearchResult order. That keeps
        /// resultListBox.SelectedIndex usable as an index into SearchResult.
        /// </summary>
        private void CompileResult()
        {
            if (searchResults == 0) 
            {
                richTextBox.Text = "No matches were found to your search.\nTry to widen search by typing in fewer characters.";
            }

            if (searchResults > 0)
            {
            
                // Seperere result med " "
                string separator = " ";
                // Splitting on a single space breaks each entry into words. Only the first one or
                // two words are used below.
                char[] ChSeparator = separator.ToCharArray();

                int CountListBox = 0;
			
                foreach (string sr in SearchResult)
                {
					int dicCount = 0;
                    int DicCountPlusOne = 1;

                    // Stops at the first empty slot, so only the searchResults filled entries are
                    // listed.
                    if (SearchResult[CountListBox] == null)
                    {
                        break;
                    }

                    string[] Result = SearchResult[CountListBox].Split(ChSeparator);

                    // This loop runs exactly once, with dicCount 0 and DicCountPlusOne 1.
                    while (dicCount < 1)
                    {
                        // Tilføj result ind i Listbox
                        if (Result[dicCount].StartsWith("I."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);
                        }
                        else if (Result[dicCount].StartsWith("II."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);  
                        }
                        else if (Result[dicCount].StartsWith("III."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);
                        }
                        else if (Result[dicCount].StartsWith("IV."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);
                        }
                        else if (Result[dicCount].StartsWith("V."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);
                        }
                        else if (Result[dicCount].StartsWith("VI."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);
                        }
                        else if (Result[dicCount].StartsWith("VII."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);
                        }
                        else if (Result[dicCount].StartsWith("VIII."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);
                        }
                        else if (Result[dicCount].StartsWith("IX."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);
                        }
                        else if (Result[dicCount].StartsWith("X."))
                        {
                            resultListBox.Items.Add(Result[dicCount] + " " + Result[DicCountPlusOne]);
                        }
                        else
                        {
                            resultListBox.Items.Add(Result[0]);                            
                        }
                        DicCountPlusOne++;
                        dicCount++;
                    }
                    for (int i = 0; i < Result.Length; i++)
                    {
                        Result[i] = null;
                    }
                    CountListBox++;
                }

                // The first match is shown right away, with each "<nnn>" turned into a line break
                // for the rich text box.
                richTextBox.Text = SearchResult[0].Replace("<nnn>", "\n");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Writing the lowercased text back into the box means the search and the display both
            // use the same query that SearchDic matches.
            searchTextBox.Text = searchTextBox.Text.ToLower();    // Konverter alt om til små bogstaver for at mindske fejl
            ClearResult();
            CheckSearchBox();
            // Selecting the text lets the user type the next query straight away.
            searchTextBox.SelectAll();
        }

        /// <summary>
        /// Relies on list item i being built from SearchResult[i] by CompileResult.
        /// </summary>
        private void resultListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelIndex = resultListBox.SelectedIndex;

            // With one match, its text is already shown by CompileResult, so the handler only acts
            // when there are several. SelectedIndex is -1 when the list is cleared or nothing is
            // selected.
            if (searchResults > 1 && SelIndex >= 0)
            {
                richTextBox.Text = SearchResult[SelIndex].Replace("<nnn>", "\n");
            }
        }
        
        /// <summary>
        /// Opdatere progressbar. 
        /// </summary>
        private void progressbar()
        {
            // Wraps the bar to 0 instead of stepping past Maximum. This way a file with more lines
            // than the maximum keeps cycling the bar rather than pushing Value out of range.
            if (progressBar1.Value >= progressBar1.Maximum)
            {
                progressBar1.Value = 0; // Nulstil progrssbar
            }
            else
            {
                Step();
            }
        }

        private void Step()
        {
            // Called only from progressbar, after it has checked that Value is below Maximum.
            this.progressBar1.Value++;
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the application's message loop once the main form has closed.
            Application.Exit();
        }

        /// <summary>
        /// Runs every 5000 ms, the designer interval, and alternates the window icon between the
        /// two flag files on each tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (DanskFlag)
            {
                // Loads the icon from disk on each tick, relative to the directory captured at
                // load.
                System.Drawing.Icon EngFlag = new System.Drawing.Icon(CurrentDirectoryTick + "\\Resources\\English.ico");
                System.Drawing.Icon OldFlag = Icon;
                Icon = EngFlag;
                // The new icon is assigned before the old one is disposed, so the form never
                // points at a disposed icon.
                OldFlag.Dispose();  // Frigiv det gamle flag
                DanskFlag = false;
            }
            else
            {
            // Same swap in the other direction, back to the Danish flag.
            System.Drawing.Icon DkFlag = new System.Drawing.Icon(CurrentDirectoryTick + "\\Resources\\Danmark.ico");
            System.Drawing.Icon OldFlag = Icon;
            Icon = DkFlag;
            OldFlag.Dispose();  // Frigiv det gamle flag
            DanskFlag = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string DonateAddress = "https://www.paypal.com/cgi-bin/webscr?cmd=_xclick&business=donor%40mail%2eexample&no_shipping=0&no_note=1&tax=0&currency_code=EUR&bn=PP%2dDonationsBF&charset=UTF%2d8";
            // On Unix platforms the address is handed to the xdg-open command. Elsewhere the
            // address itself is passed to Process.Start, so the system opens it with its default
            // handler.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                System.Diagnostics.Process.Start("xdg-open", DonateAddress);  // Mono kan ikke åbne en adresse direkte
            }
            else
            {
                System.Diagnostics.Process.Start(DonateAddress);
            }
        }
    }
}
