/*
 * Writes an object to an XML file with XmlSerializer and reads it back. On failure the file stream
 * is closed before the exception is rethrown.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace EvsaTra.Elralor.Manager.Launch {
    public class HrXmlSerializer {
        public static void Serialize<T>(string fileName,T obj) {
            FileStream fs = null;
            try {
                string realFileName = fileName;

                // FileMode.Create truncates an existing file, so a failure during serialization
                // leaves a partial file behind.
                fs = new FileStream(realFileName, FileMode.Create, FileAccess.Write);
                // This uses the runtime type of obj rather than T, so a derived instance is
                // written with its own members; a null obj throws here.
                XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
                xmlSerializer.Serialize(fs, obj);
                fs.Flush();
                fs.Close();
                fs.Dispose();
                fs = null;
            }
            catch (Exception ex) {
                if (fs != null) {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
                // Rethrowing with throw ex resets the stack trace to this line.
                throw ex;
            }
        }
        public static T Deserialize<T>(string fileName) {
            FileStream fs = null;
            try {
                string realFileName = fileName;
                // A missing file is not an error: the method falls through and returns default(T),
                // which is null for reference types.
                if (File.Exists(realFileName )) {
                    fs = new FileStream(realFileName, FileMode.Open, FileAccess.Read);
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                    object obj = (T)xmlSerializer.Deserialize(fs);
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                    return (T)obj;
                }
            }
            catch (Exception ex) {
                if (fs != null) {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
                throw ex;
            }
            return default(T);
        }
    }
}
