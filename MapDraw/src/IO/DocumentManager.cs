/*
 * Reads and writes documents with BinaryFormatter. Load restricts deserialized types through
 * DocumentBinder, clears the dirty flag and prepares each item, while Save overwrites the file and
 * then clears the flag.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using MapDraw.Core;

namespace MapDraw.IO
{
    /// <summary>
    /// 票面文件（.tic）的读写，二进制序列化
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class DocumentManager
    {
        public static Document Load(string fileName)
        {
            // A missing file throws before any stream is opened.
            if (!File.Exists(fileName))
                throw new FileNotFoundException(string.Format("没有找到文件{0}", fileName));

            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new DocumentBinder();
            using (FileStream fs = File.OpenRead(fileName))
            {
                Document doc = formatter.Deserialize(fs) as Document;
                // A freshly loaded document counts as unchanged.
                doc.SetDirtyFlag(false);
                foreach (Objects.DrawObject current in doc.Items)
                {
                    // Each deserialized item goes back through its collection's PrepareObject
                    // before the document is returned.
                    doc.Items.PrepareObject(current);
                }
                return doc;
            }
        }

        public static void Save(Document doc, string fileName)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // FileMode.Create truncates an existing file, and the dirty flag is cleared only once
            // Serialize returns without throwing.
            using (FileStream fs = File.Open(fileName, FileMode.Create))
            {
                formatter.Serialize(fs, doc);
            }
            doc.SetDirtyFlag(false);
        }
    }
}
