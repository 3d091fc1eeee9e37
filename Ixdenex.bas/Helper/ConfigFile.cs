/*
 * Reads and writes a value of any type XmlSerializer can handle as one whole XML file. SaveConfig
 * creates the target folder first. ReadRemPwdConfig is ReadConfig with the type fixed to the
 * remembered-login map.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.bas.Helper
{
    /// <summary>
    /// The program's XML configuration files, read and written with XmlSerializer.
    /// </summary>
    public static class ConfigFile
    {
        public static T ReadConfig<T>(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public static void SaveConfig<T>(T config, string path)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            // CreateDirectory does nothing when the folder already exists, so saving to a new path
            // works. File.Create then truncates any earlier file before the new content is
            // written.
            Directory.CreateDirectory(folder);
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, config);
            }
        }

        /// <summary>
        /// The remembered logins: device → its accounts.
        /// </summary>
        public static SerializableDictionary<string, List<LoginUserInfo>> ReadRemPwdConfig(string path)
        {
            return ReadConfig<SerializableDictionary<string, List<LoginUserInfo>>>(path);
        }
    }
}
