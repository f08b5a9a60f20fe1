/*
 * Holds the disassembler configuration in static fields shared by the whole program. loadConfig
 * splits a text file at its colon-headed section markers into plain strings and three ArrayLists
 * of AddrString entries, and saveConfig writes them back to the same file in the same section
 * order. The AddDataTo methods insert or update one entry by address. loadConfig must run before
 * these methods and before saving, because it creates the lists and records the file name.
 * AddrString compares and sorts by address alone, and Range reads and prints a hex start-end pair.
 */
using System;
using System.Collections;
using System.IO;
using System.Globalization;

namespace RegeneratorBooster
{
    class RegeneratorConfigHandler
    {
        /// <summary>
        /// Set by loadConfig and reused by saveConfig as the output path.
        /// </summary>
        static public string configFilename;
        static public string codeStart;
        static public string codeEnd;
        static public string dataBtyes;
        static public string dataText;
        static public string blankLines;
        static public string removedBytes;
        /// <summary>
        /// The AddDataTo methods keep at most one entry per address in these lists, while
        /// loadConfig adds file lines without that check.
        /// </summary>
        static public ArrayList fullComments;
        static public ArrayList sideComments;
        static public ArrayList userLables;
        static public string hilo;
        static public string tabSize;
        

        /// <summary>
        /// Resets every string field and recreates all three lists, so a second call discards any
        /// changes made in memory since the last load.
        /// </summary>
        static public void loadConfig(string filename)
        {
            String strAll;
            using (StreamReader sr = new StreamReader(filename))
            {
                configFilename = filename; 

                strAll = sr.ReadToEnd();
            }


            string[] sections = { ":CODE START"
                , ":CODE END"
                , ":DATA BYTES"
                , ":DATA TEXT"
                , ":BLANK LINES"
                , ":REMOVED BYTES"
                , ":FULL COMMENTS"
                , ":SIDE COMMENTS"
                , ":USER LABELS"
                , ":DISABLED HILO LABELS"
                , ":TAB SIZE"};
            string[] newline ={ "\n" };
            string[] strSections;
            // The pieces are read by position, in the same order as the sections array above.
            strSections = strAll.Split(sections, StringSplitOptions.RemoveEmptyEntries);
            // A section the file leaves out is empty, not the value of the file loaded before.
            codeStart = codeEnd = dataBtyes = dataText = blankLines = removedBytes = hilo = "";
            if(strSections.Length >0)
                codeStart   = strSections[0].Trim();
            if(strSections.Length >1)
                codeEnd     = strSections[1].Trim();
            if(strSections.Length >2)
                dataBtyes   = strSections[2].Trim();
            if(strSections.Length >3)
                dataText    = strSections[3].Trim();
            if(strSections.Length >4)
                blankLines  = strSections[4].Trim();
            if (strSections.Length > 5)
                removedBytes = strSections[5].Trim();


            string[] strLines;
            AddrString addrStr;

            if (strSections.Length > 6)
            {
                // Lines are split on LF only. Lines of one character or less are skipped, and
                // longer ones must start with four hex digits and a separator for FromString.
                strLines = strSections[6].Split(newline, StringSplitOptions.RemoveEmptyEntries);

                fullComments = new ArrayList(strLines.Length);
                    
                foreach(string str in strLines)
                {
                    if (str.Length > 1)
                    {
                        addrStr = new AddrString();
                        addrStr.FromString(str);
                        fullComments.Add(addrStr);
                    }
                }
            }
            else
                fullComments = new ArrayList(256);
           

            if (strSections.Length > 7)
            {
                strLines = strSections[7].Split(newline, StringSplitOptions.RemoveEmptyEntries);

                sideComments = new ArrayList(strLines.Length);

                foreach (string str in strLines)
                {
                    if (str.Length > 1)
                    {
                        addrStr = new AddrString();
                        addrStr.FromString(str);
                        sideComments.Add(addrStr);
                    }
                }
            }
            else
                sideComments = new ArrayList(256);

            if (strSections.Length > 8)
            {
                strLines = strSections[8].Split(newline, StringSplitOptions.RemoveEmptyEntries);

                userLables = new ArrayList(strLines.Length);

                foreach (string str in strLines)
                {
                    if (str.Length > 1)
                    {
                        addrStr = new AddrString();
                        addrStr.FromString(str);
                        userLables.Add(addrStr);
                    }
                }
            }
            else
                userLables = new ArrayList(256);

            if(strSections.Length >9)
                hilo = strSections[9].Trim();

            tabSize = "16"; // make the default tab size 16
            if (strSections.Length > 10)
                tabSize = strSections[10].Trim();
        }

        /// <summary>
        /// Needs loadConfig to have run first: every string field is read for Length and would
        /// throw if null.
        /// </summary>
        static public void saveConfig()
        {
            // Every section header is written even when its content is empty, so a saved file
            // holds every marker loadConfig looks for.
            string strAll = ":CODE START\n" + codeStart + "\n:CODE END\n" + codeEnd + "\n:DATA BYTES\n";

            if (dataBtyes.Length > 0)
            {
                strAll += dataBtyes + "\n";
            }

            strAll += ":DATA TEXT\n";
            if (dataText.Length > 0)
            {
                strAll += dataText + "\n";
            }

            strAll += ":BLANK LINES\n";
            if (blankLines.Length > 0)
            {
                strAll += blankLines + "\n";
            }

            strAll += ":REMOVED BYTES\n";
            if (removedBytes.Length > 0)
            {
                strAll += removedBytes + "\n";
            }


            strAll += ":FULL COMMENTS\n";
            if (fullComments.Count > 0)
            {
                // Sort uses AddrString.CompareTo, giving ascending address order, and ToString
                // supplies each line's newline.
                fullComments.Sort();

                foreach (AddrString addrStr in fullComments)
                {
                    strAll += addrStr.ToString();
                }
            }

            strAll += ":SIDE COMMENTS\n";
            sideComments.Sort();
            foreach (AddrString addrStr in sideComments)
            {
                strAll += addrStr.ToString();
            }

            strAll += ":USER LABELS\n";
            userLables.Sort();
            foreach (AddrString addrStr in userLables)
            {
                strAll += addrStr.ToString();
            }

            strAll += ":DISABLED HILO LABELS\n";
            if (hilo.Length >0)
                strAll += hilo+ "\n";

            // The tab size is the last section and gets no trailing newline.
            strAll += ":TAB SIZE\n" + tabSize;
            
            

            // WriteAllText replaces the whole file named at load time.
            File.WriteAllText(configFilename, strAll);
        }

        /// <summary>
        /// Contains and IndexOf use AddrString.Equals, which matches on the address alone. A second
        /// label for the same address therefore replaces the stored entry's text instead of adding
        /// a new entry.
        /// </summary>
        static public void AddDataToUserLabels(string addr, string extra)
        {
            AddrString addrStr = new AddrString();
            addrStr.Make(addr, extra);

            if (!userLables.Contains(addrStr) )
            {
                userLables.Add(addrStr);
            }
            else
            {
                int n = userLables.IndexOf(addrStr);
                AddrString storedAddrStr = (AddrString)userLables[n];
                storedAddrStr.extra = addrStr.extra;
            }
        }
        /// <summary>
        /// Same insert-or-replace rule as AddDataToUserLabels. The register handlers call this
        /// method, so a later comment for an address overwrites an earlier one.
        /// </summary>
        static public void AddDataToSideComments(string addr, string extra)
        {
            AddrString addrStr = new AddrString();
            addrStr.Make(addr, extra);

            if (!sideComments.Contains(addrStr))
            {
                sideComments.Add(addrStr);
            }
            else
            {
                int n = sideComments.IndexOf(addrStr);
                AddrString storedAddrStr = (AddrString)sideComments[n];
                storedAddrStr.extra = addrStr.extra;
            }
        }        


        /// <summary>
        /// Same insert-or-replace rule, applied to the full-comment list.
        /// </summary>
        static public void AddDataToFullComments(string addr, string extra)
        {
            AddrString addrStr = new AddrString();
            addrStr.Make(addr, extra);

            if (!fullComments.Contains(addrStr))
            {
                fullComments.Add(addrStr);
            }
            else
            {
                int n = fullComments.IndexOf(addrStr);
                AddrString storedAddrStr = (AddrString)fullComments[n];
                storedAddrStr.extra = addrStr.extra;
            }
        }        
    }


    /// <summary>
    /// Holds a hex range written as four digits, a separator and four digits. FromString reads
    /// positions 0 and 5, so "0801-9FFF" gives start 0x0801 and end 0x9FFF.
    /// </summary>
    public class Range
    {
        int start;
        int end;

        public void FromString(string str)
        {

            start = Int32.Parse( str.Substring(0,4), NumberStyles.HexNumber);
            end  = Int32.Parse( str.Substring(5,4), NumberStyles.HexNumber);
        }

        override public string ToString()
        {

            // X4 pads to four uppercase hex digits, so 0x801 prints as 0801.
            return string.Format("{0,4:X4}-{1,4:X4}\n", start, end);
        }
    }
    /// <summary>
    /// One address with its text. Equality and ordering look only at addr, which lets the lists be
    /// searched and sorted by address.
    /// </summary>
    public class AddrString :IComparable
    {
        public int addr;
        public string extra;
        public void FromString(string str)
        {

            addr = Int32.Parse(str.Substring(0, 4), NumberStyles.HexNumber);
            // Index 4 is the separator and is skipped. The rest is kept as is, including any
            // carriage return left by the LF-only split.
            extra = str.Substring(5);
        }
        public void Make(string addrStr, string label)
        {
            // Unlike FromString, the whole string is parsed as hex, so "C000" gives 0xC000.
            addr = Int32.Parse(addrStr, NumberStyles.HexNumber);
            extra = label;
        }

        override public string ToString()
        {

            // Writes the layout FromString reads: four hex digits, a space, the text and a
            // newline.
            return string.Format("{0,4:X4} {1:s}\n", addr, extra);
        }

        override public bool Equals(Object obj)
        {
            AddrString addrStr = (AddrString)obj;
            if (addrStr.addr == this.addr)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Orders by ascending address, and equal addresses give 0, consistent with Equals.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            AddrString addrStr = (AddrString)obj;

            if (this.addr < addrStr.addr)
                return -1;

            if (this.addr > addrStr.addr)
                return 1;

            return 0; // same                   
        }
    }
}
