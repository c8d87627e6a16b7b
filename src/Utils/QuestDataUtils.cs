using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Cysanix.Utils
{
    /// <summary>
    /// Keeps a learner's answers in text files. currentpath is one practice's file: its first line
    /// is the id of the question last shown, each further line "id=answer", where the answer is
    /// "0" when right and otherwise the wrong pick in digit form. mainpath is the subject's wrong
    /// list, ",id,id,", and "," when it has none.
    /// </summary>
    class QuestDataUtils
    {
        private string mainpath;
        private string currentpath;

        public QuestDataUtils(string mainpath, string currentpath)
        {
            this.mainpath = mainpath;
            this.currentpath = currentpath;
        }

        private List<string> readLines()
        {
            List<string> lines = new List<string>();
            if (File.Exists(currentpath))
            {
                lines.AddRange(File.ReadAllLines(currentpath));
            }
            if (lines.Count < 1)
            {
                lines.Add("");
            }
            return lines;
        }

        /// <summary>
        /// Question id to answer; null while the practice has no answers.
        /// </summary>
        public Hashtable getQuestsCookies()
        {
            List<string> lines = readLines();
            if (lines.Count < 2)
            {
                return null;
            }
            Hashtable hash = new Hashtable();
            for (int i = 1; i < lines.Count; i++)
            {
                string[] kv = lines[i].Split('=');
                hash[kv[0]] = kv[1];
            }
            return hash;
        }

        public void setAskQuests(string qid, string value)
        {
            List<string> lines = readLines();
            lines.RemoveAll(l => l.StartsWith(qid + "="));
            lines.Add(qid + "=" + value);
            File.WriteAllLines(currentpath, lines.ToArray());

            string wrong = File.Exists(mainpath) ? File.ReadAllText(mainpath) : ",";
            wrong = wrong.Replace("," + qid + ",", ",");
            if (!value.Equals("0"))
            {
                wrong += qid + ",";
            }
            File.WriteAllText(mainpath, wrong);
        }

        public void setCookieQid(string qid)
        {
            List<string> lines = readLines();
            lines[0] = qid;
            File.WriteAllLines(currentpath, lines.ToArray());
        }

        public string getCookieQid()
        {
            return readLines()[0];
        }

        /// <summary>
        /// Forgets the practice's answers and its last question; the wrong list stays.
        /// </summary>
        public void clearCookies()
        {
            File.Delete(currentpath);
        }

        /// <summary>
        /// { right, wrong } over the practice's answers.
        /// </summary>
        public int[] getQuestCounts()
        {
            int[] counts = new int[2];
            Hashtable hash = getQuestsCookies();
            if (hash != null)
            {
                foreach (string value in hash.Values)
                {
                    counts[value.Equals("0") ? 0 : 1]++;
                }
            }
            return counts;
        }
    }
}
