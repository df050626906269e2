/*
 * Packs a command dictionary into one byte array made of nested, length-prefixed byte strings.
 * archiveCommand puts every non-byte[] entry into a single JSON object, with nulls turned into
 * empty strings, and stores it as the first record under the key "JSON". It then adds one record
 * per byte[] entry, holding that entry's key and raw bytes. recursiveData writes the list of
 * records, giving each byte array and each nested list a 4-byte big-endian length prefix, which is
 * the layout CommandUnarchiver.unarchiveCommand reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace UDTalk
{
    /// <summary>
    /// 메시지와 파일을 아카이브하기 위한 기능을 가진 클래스이다.
    /// </summary>
    public class CommandArchiver
    {
        public static byte[] archiveCommand(Dictionary<string, object> command)
        {
            var stringData = new Dictionary<string, object>();
            var binaryData = new Dictionary<string, object>();
            foreach (var data in command)
            {
                if (data.Value != null)
                {
                    // Only values whose runtime type is exactly byte[] travel as raw binary;
                    // strings, numbers and other objects are left for Json.NET to serialize.
                    if (!data.Value.GetType().Equals(typeof(byte[])))
                    {
                        stringData.Add(data.Key, data.Value);
                    }
                    else
                    {
                        binaryData.Add(data.Key, data.Value);
                    }
                }
                else
                {
                    // A null value becomes an empty string, so the key still appears in the JSON
                    // and comes back as "" rather than null.
                    stringData.Add(data.Key, "");
                }
            }

            var convertedData = JsonConvert.SerializeObject(stringData);
            var archiveData = new List<object>();
            var jsonList = new List<object>();
            // The JSON record is always added first, under the key "JSON" that CommandUnarchiver
            // recognizes, and it is written even when every entry is binary.
            jsonList.Add(Encoding.UTF8.GetBytes("JSON"));
            jsonList.Add(Encoding.UTF8.GetBytes(convertedData));

            archiveData.Add(jsonList);

            foreach (var data in binaryData)
            {
                var dataList = new List<object>();
                // Each binary record is a two-item list: the UTF-8 key, then the value bytes
                // unchanged.
                dataList.Add(Encoding.UTF8.GetBytes(data.Key));
                // byte[] 자료형인 상태로 저장
                dataList.Add(data.Value);
                archiveData.Add(dataList);
            }
            
            var stream = new MemoryStream();
            // Trace for {"text":"hi","file":[1,2,3]}: the JSON record holds 4+4 bytes for "JSON"
            // and 4+13 for {"text":"hi"}, so it is written as prefix 25 plus 25 bytes. The file
            // record holds 4+4 and 4+3, written as prefix 15 plus 15 bytes, so the result is 48
            // bytes.
            recursiveData(stream, archiveData);

            var finalData = new byte[stream.Length];
            Buffer.BlockCopy(stream.ToArray(), 0, finalData, 0, (int)stream.Length);
            return finalData;

        }

        private static void recursiveData(MemoryStream stream, List<object> dataList)
        {
            foreach (var data in dataList)
            {
                // A nested list is written into its own stream first, because its length prefix
                // must be known before its contents are copied out; any item that is not exactly
                // List<object> is taken to be a byte[] by the cast below.
                if (data.GetType().Equals(typeof(List<object>)))
                {
                    
                    var tmpStream = new MemoryStream();
                    recursiveData(tmpStream, (List<object>)data);
                    

                    // The prefix of a nested list counts the bytes of its contents, including
                    // their own prefixes, not the number of items.
                    var lengthBytes = BitConverter.GetBytes(((int)tmpStream.Length));
                    // GetBytes follows host byte order, so reversing on little-endian hosts makes
                    // every prefix big-endian; for example, 25 becomes 00 00 00 19.
                    if (BitConverter.IsLittleEndian)
                        lengthBytes = lengthBytes.Reverse().ToArray();
                    stream.Write(lengthBytes, 0, lengthBytes.Length);
                    tmpStream.WriteTo(stream);
                }
                else
                {
                    var array = (byte[])data;
                    var lengthBytes = BitConverter.GetBytes(array.Length);
                    if (BitConverter.IsLittleEndian)
                        lengthBytes = lengthBytes.Reverse().ToArray();
                    stream.Write(lengthBytes, 0, lengthBytes.Length);
                    stream.Write(array, 0, array.Length);
                }
            }
        }
    }
}
