using System;
using System.Collections;
using System.IO;

namespace JaldeLio.Table
{
    /// <summary>
    /// 表格管理: reads the table files and serves their rows by id; each table is loaded once, on
    /// first use, through its own LoadTable.
    /// A table file is UTF-8 text with one row a line and its cells separated by tabs. A line that
    /// starts with '#' is a comment (the first one names the columns) and an empty line is skipped.
    /// A row's first cell is its key; the cells after it are its values, in the order of the
    /// table's _ID enum.
    /// </summary>
    public class TableManager
    {
        public delegate void SerializableTable(ArrayList valuesList, string skey, Hashtable _hash);

        /// <summary>
        /// The folder of the table files; by default the Tables folder copied beside the build.
        /// </summary>
        public static string TablePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tables");

        private static Hashtable g_CardSurpass;
        private static Hashtable g_Vprice;
        private static Hashtable g_Vshop;
        private static Hashtable g_Vip;
        private static Hashtable g_VipGift;
        private static Hashtable g_Language;
        private static Hashtable g_Card;
        private static Hashtable g_Appearance;
        private static Hashtable g_CopyDetail;

        /// <summary>
        /// Calls the delegate once for each row of the file; false when the file can't be read.
        /// </summary>
        public static bool ReaderPList(string file, SerializableTable serializable, Hashtable _hash)
        {
            string path = Path.Combine(TablePath, file);
            if (!File.Exists(path))
            {
                return false;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] cells = line.TrimEnd('\r').Split('\t');
                ArrayList values = new ArrayList();
                for (int i = 1; i < cells.Length; i++)
                {
                    values.Add(cells[i]);
                }
                serializable(values, cells[0].Trim(), _hash);
            }
            return true;
        }

        public static bool ReaderPList(string file, JaldeLio.Table.SerializableTable serializable, Hashtable _hash)
        {
            return ReaderPList(file, new SerializableTable(serializable), _hash);
        }

        private static Hashtable Load(ref Hashtable table, ITableOperate reader)
        {
            if (table == null)
            {
                Hashtable rows = new Hashtable();
                reader.LoadTable(rows);
                table = rows;
            }
            return table;
        }

        public static Tab_CardSurpass GetCardSurpassByID(int id)
        {
            return (Tab_CardSurpass)Load(ref g_CardSurpass, new Tab_CardSurpass())[id];
        }

        public static Tab_Vprice GetVpriceByID(int id)
        {
            return (Tab_Vprice)Load(ref g_Vprice, new Tab_Vprice())[id];
        }

        public static Tab_Vshop GetVshopByID(int id)
        {
            return (Tab_Vshop)Load(ref g_Vshop, new Tab_Vshop())[id];
        }

        public static Hashtable GetVip()
        {
            return Load(ref g_Vip, new Tab_Vip());
        }

        public static Tab_VipGift GetVipGiftByID(int id)
        {
            return (Tab_VipGift)Load(ref g_VipGift, new Tab_VipGift())[id];
        }

        public static Tab_Language GetLanguageByID(int id)
        {
            return (Tab_Language)Load(ref g_Language, new Tab_Language())[id];
        }

        public static Tab_Card GetCardByID(int id)
        {
            return (Tab_Card)Load(ref g_Card, new Tab_Card())[id];
        }

        public static Tab_Appearance GetAppearanceByID(int id)
        {
            return (Tab_Appearance)Load(ref g_Appearance, new Tab_Appearance())[id];
        }

        public static Tab_CopyDetail GetCopyDetailByID(int id)
        {
            return (Tab_CopyDetail)Load(ref g_CopyDetail, new Tab_CopyDetail())[id];
        }
    }

    /// <summary>
    /// The error of a table file that can't be read or holds a wrong row.
    /// </summary>
    public class TableException : Exception
    {
        public TableException(string message) : base(message)
        {
        }

        public static TableException ErrorReader(string format, params object[] args)
        {
            return new TableException(string.Format(format, args));
        }
    }
}
