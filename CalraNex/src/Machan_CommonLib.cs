using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Machan_CommonLib
{
    /// <summary>
    /// One command between the windows and the network: Item holds its keys, Text its JSON.
    /// </summary>
    public class JsonConverter
    {
        /// <summary>
        /// Keys are case-sensitive: "method" and "Method" are different entries.
        /// </summary>
        public Dictionary<string, object> Item = new Dictionary<string, object>();
        private string _text;

        /// <summary>
        /// A missing key reads null.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Value")]
        public object this[string key]
        {
            get { return Item.ContainsKey(key) ? Item[key] : null; }
            set { Item[key] = value; }
        }

        public string Text
        {
            // An assigned Text wins over Item. Editing Item after assigning Text does not change
            // Text, while ToString always serializes the current Item.
            get { return _text ?? ToString(); }
            set { _text = value; }
        }

        public bool ContainsKey(string key)
        {
            return Item.ContainsKey(key);
        }

        /// <summary>
        /// Parses Text into Item. Nested objects and arrays are kept as their JSON text; text
        /// that is no JSON object adds nothing.
        /// </summary>
        public void DivideTransact_Message()
        {
            JObject json;
            try
            {
                json = JObject.Parse(_text ?? "");
            }
            catch (JsonException)
            {
                return;
            }
            // Parsed keys overwrite entries of the same name. Other entries already in Item stay.
            foreach (var pair in json)
            {
                JValue value = pair.Value as JValue;
                // A scalar keeps its parsed value and a JSON null becomes null. Example:
                // {"Start":1.5,"Pos":{"x":2}} gives Start = 1.5 as a double and Pos = the text
                // {"x":2}.
                Item[pair.Key] = value != null ? value.Value : pair.Value.ToString(Formatting.None);
            }
        }

        public void Clear()
        {
            Item.Clear();
            // With _text reset, Text falls back to serializing Item.
            _text = null;
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(Item);
        }
    }

    public class Machan_Components
    {
        public class AuthorClass
        {
            public string ID;
            public string Name;
            public string ToolName;
            public string IP;
            public string CommType;
            public string Ch;
        }

        public static double ConvertToUnixTimestamp(DateTime date)
        {
            return UDTalk.RoomTalkOperator.ConvertToUnixTimestamp(date);
        }

        /// <summary>
        /// The people known in the current room, by ID.
        /// </summary>
        public class Machan_Data
        {
            public Dictionary<string, AuthorClass> Data_Auth = new Dictionary<string, AuthorClass>();
        }
    }

    public class Machan_DataSet
    {
        public void DataAdd(Machan_Components.Machan_Data data, Machan_Components.AuthorClass author, string myUserId)
        {
            // All three methods lock the dictionary itself, so adds, lookups and removals from
            // different threads do not overlap.
            lock (data.Data_Auth)
            {
                // An author whose ID is already known replaces the stored one.
                data.Data_Auth[author.ID] = author;
            }
        }

        public Machan_Components.AuthorClass DataSearch_Author(Machan_Components.Machan_Data data, string id)
        {
            lock (data.Data_Auth)
            {
                Machan_Components.AuthorClass author;
                // A null id returns null before TryGetValue, which would throw on it.
                return id != null && data.Data_Auth.TryGetValue(id, out author) ? author : null;
            }
        }

        public void DataDel(Machan_Components.Machan_Data data, Machan_Components.AuthorClass author)
        {
            lock (data.Data_Auth)
            {
                data.Data_Auth.Remove(author.ID);
            }
        }
    }

    public class Machan_Function
    {
        public string LogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Machan", "CalraNex.log");

        public void LogRecoder(string category, string level, string title, string message, Exception exception)
        {
            try
            {
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(LogPath));
                // Writes one tab-separated line per call. Only the exception's type name is
                // written, not its message.
                File.AppendAllText(LogPath, string.Format("{0:yyyy/MM/dd HH:mm:ss}\t{1}\t{2}\t{3}\t{4}\t{5}{6}",
                    DateTime.Now, category, level, title, message, exception?.GetType().Name, Environment.NewLine));
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Ruby written ｜base《reading》 or base《reading》 keeps only the base.
        /// </summary>
        public string Convert_DispayString_NormalText(string text)
        {
            if (text == null)
            {
                return null;
            }
            // This must run before the bare pattern below. Otherwise that pattern would strip only
            // the reading and leave the ｜ mark. Example: "｜東京《とうきょう》へ" becomes "東京へ", and
            // "漢字《かんじ》" becomes "漢字".
            text = Regex.Replace(text, "｜([^｜《]*)《[^》]*》", "$1");
            return Regex.Replace(text, "《[^》]*》", "");
        }
    }
}

namespace Minovel_CommonLib
{
    /// <summary>
    /// The windows' name for Machan_CommonLib.JsonConverter.
    /// </summary>
    public class JsonConverter : Machan_CommonLib.JsonConverter
    {
    }
}
