/*
 * Loads the shared settings from a fixed XML path when the object is built and writes them back on
 * Save. The public info object is the state that both steps share, and exist reports whether the
 * file was there at construction.
 */
using System;

using System.IO;
using System.Xml.Serialization;

namespace 遺失物管理プログラム
{
    class KyoutsuDataRW
    {
        /// <summary>
        /// The path is relative, so it resolves against the process's current directory rather than
        /// the executable's folder.
        /// </summary>
        private const String KYOTSU_FILE = @".\conf\KyotsuInf.xml";
        public bool exist { get; set; }
        public KyoutsuData info = new KyoutsuData();

        public KyoutsuDataRW()
        {
            if (File.Exists(KYOTSU_FILE))
            {
                // A malformed file throws out of the constructor; using closes the stream first.
                using (FileStream fs = new FileStream(KYOTSU_FILE, FileMode.Open))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(KyoutsuData));
                    info = (KyoutsuData)xs.Deserialize(fs);
                    fs.Close();
                }

                exist = true;
            }
            else
            {
                // Without a file, info keeps the empty instance from its initializer, so callers
                // see null strings and zero flags.
                exist = false;
            }
        }

        public bool Save()
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(KyoutsuData));
                // Passing false overwrites the whole file, and UTF8Encoding(false) writes no
                // byte-order mark.
                StreamWriter sw = new StreamWriter(KYOTSU_FILE, false, new System.Text.UTF8Encoding(false));
                xs.Serialize(sw, info);
                sw.Close();
            }
            catch (Exception)
            {
                return false;
            }
           
            return true;
        }
    }
}
