/*
 * Saves an object to a file as XML, reads it back, and rewrites the text of one named element in
 * an existing XML file. Each method opens and closes its own file, so calls share no state and
 * need no order. Reading a missing file yields the type's default value, not an error.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace EvsaTra.Elralor.Guide
{
    public class HrXmlSerializer
    {
        public static void Serialize<T>(string fileName, T obj)
        {
            FileStream fileStream = null;

            try
            {
                string xmlFileName = fileName;

                // FileMode.Create truncates an existing file, so the new XML replaces any old
                // content.
                fileStream = new FileStream(xmlFileName, FileMode.Create, FileAccess.Write);

                // Uses the runtime type of obj rather than T, so a subclass instance is written
                // with its own members.
                XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());

                xmlSerializer.Serialize(fileStream, obj);

                fileStream.Flush();
                fileStream.Close();
                fileStream.Dispose();
                fileStream = null;
            }
            catch (Exception ex1)
            {
                // Closes the stream only if it was opened before the failure, then rethrows.
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }

                throw ex1;
            }
        }
        
        public static T Deserialize<T>(string fileName)
        {
            FileStream fileStream = null;

            try
            {
                string xmlFileName = fileName;

                // A missing file skips this block and falls through to default(T), for example
                // null for a list.
                if (File.Exists(xmlFileName))
                {
                    fileStream = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read);
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                    object ret = xmlSerializer.Deserialize(fileStream);
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                    return (T)ret;
                }
            }
            catch (Exception ex1)
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }

                throw ex1;
            }

            return default(T);
        }


        public static void UpdateXmlElement(string xmlPath, string elementName, string elementValue)
        {
            if (File.Exists(xmlPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlPath);
                // The "//" path matches the first element with that name at any depth, in document
                // order.
                XmlNode node = xmlDoc.SelectSingleNode("//" + elementName);
                node.InnerText = elementValue;
                xmlDoc.Save(xmlPath);
            }
        }
    }
}
