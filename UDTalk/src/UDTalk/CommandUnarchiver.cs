/*
 * Turns the bytes built by CommandArchiver.archiveCommand back into a dictionary. unarchiveCommand
 * reads top-level records one at a time; each is a 4-byte big-endian record length followed by a
 * length-prefixed key and a length-prefixed value. A record keyed "JSON" is parsed as a JSON
 * object whose entries are merged into the result, and any other record maps its key to its raw
 * byte[] value. A record length that is negative or above 10485760, or a key or value length that
 * is negative or runs past the remaining data, returns an empty dictionary instead of a partial
 * one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace UDTalk
{
    // 메시지와 파일을 언아카이브하기 위한 기능을 가진 클래스이다.
    public static class CommandUnarchiver
    {
        public static Dictionary<string, Object> unarchiveCommand(byte[] data)
        {
            Dictionary<string, object> unarchivedCommand = new Dictionary<string, object>();

            var stream = new MemoryStream(data);
            // fileLength counts down the bytes not yet covered by a record and is what ends the
            // loop; it is never compared with the stream's actual position.
            long fileLength = stream.Length;
            int currentReceivedDataLength = 0;

            while (fileLength > 0)
            {
                // 데이터의 길이 읽기 (4바이트)
                var lengthBytes = new byte[4];
                stream.Read(lengthBytes, 0, 4);
                if (BitConverter.IsLittleEndian)
                    lengthBytes = lengthBytes.Reverse().ToArray();
                // The record length is only range-checked and subtracted from fileLength; the key
                // and value below are located by their own prefixes.
                var dataLength = BitConverter.ToInt32(lengthBytes, 0);
                if (dataLength < 0 || dataLength > 10485760)       //10MB
                {
                    // 데이터 조작의 위험을 느끼고 빈 Dictionary를 넘겨줌
                    return (new Dictionary<string, object>());
                }
                currentReceivedDataLength += 4;
                // Trace with the 48-byte archive of {"text":"hi","file":[1,2,3]}: the first record
                // leaves 48-(4+25)=19, the second leaves 19-(4+15)=0, and the loop stops.
                fileLength -= (4 + dataLength);

                string keyData = "";
                byte[] valueData = null;

                // 키 값의 길이 읽기 (4바이트)
                var keyLengthBytes = new byte[4];
                stream.Read(keyLengthBytes, 0, 4);
                if (BitConverter.IsLittleEndian)
                    keyLengthBytes = keyLengthBytes.Reverse().ToArray();
                var keyLength = BitConverter.ToInt32(keyLengthBytes, 0);
                // The key length must fit in the bytes left after its prefix; with 10 bytes
                // remaining, a key length of 11 returns an empty dictionary.
                if (keyLength < 0 || keyLength > stream.Length - stream.Position)
                {
                    // 데이터 조작의 위험을 느끼고 빈 Dictionary를 넘겨줌
                    return (new Dictionary<string, object>());
                }
                currentReceivedDataLength += 4;

                // 키 값 읽기
                var keyList = new byte[keyLength];
                stream.Read(keyList, 0, keyLength);
                keyData = Encoding.UTF8.GetString(keyList, 0, keyList.Length);
                currentReceivedDataLength += keyLength;

                // value 길이 읽기 (4바이트)
                stream.Read(keyLengthBytes, 0, 4);
                if (BitConverter.IsLittleEndian)
                    keyLengthBytes = keyLengthBytes.Reverse().ToArray();
                keyLength = BitConverter.ToInt32(keyLengthBytes, 0);
                // Same bound as for the key, measured from the position just after the value's
                // prefix.
                if (keyLength < 0 || keyLength > stream.Length - stream.Position)
                {
                    // 데이터 조작의 위험을 느끼고 빈 Dictionary를 넘겨줌
                    return (new Dictionary<string, object>());
                }
                currentReceivedDataLength += 4;

                // value 읽기
                valueData = new byte[keyLength];
                stream.Read(valueData, 0, keyLength);
                currentReceivedDataLength += keyLength;

                // Json이므로 문서로 받아 다시 파싱
                if (keyData == "JSON")
                {
                    // Json.NET yields primitives for plain JSON values and JToken types such as
                    // JArray for nested ones, which is why RoomTalkDetector casts "hosts" to
                    // JArray.
                    var d = JsonConvert.DeserializeObject<Dictionary<string, object>>(Encoding.UTF8.GetString(valueData, 0, valueData.Length));
                    foreach (var value in d)
                    {
                        // Add throws ArgumentException if the key is already in the result, for
                        // instance from a second "JSON" record or from a binary record read
                        // earlier; the exception reaches the caller.
                        unarchivedCommand.Add(value.Key, value.Value);
                    }
                }
                else
                {
                    // The indexer overwrites, so a later binary record with a repeated key
                    // replaces the earlier value.
                    unarchivedCommand[keyData] = valueData;
                }

            }

            return (unarchivedCommand);
        }
    }

}
