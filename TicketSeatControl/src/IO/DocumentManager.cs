/*
 * Reads and writes seat-map Document objects as BinaryFormatter streams. Load reads through
 * DocumentBinder, clears the dirty flag, then gives each item the document's cell size and
 * prepares it through the item collection. Save writes the whole document graph and clears the
 * dirty flag, so after either call the document counts as matching its file.
 */
using TicketSeatControl.Core;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TicketSeatControl.IO
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class DocumentManager
    {
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Document Load(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException(string.Format("没有找到文件{0}",
                    fileName));

            BinaryFormatter formatter = new BinaryFormatter();
            // The binder limits which types the stream may name; Save writes without one.
            formatter.Binder = new DocumentBinder();
            FileStream fs = File.OpenRead(fileName);
            Document doc = formatter.Deserialize(fs) as Document;
            // A document straight from disk has no unsaved edits.
            doc.SetDirtyFlag(false);
            foreach (Objects.DrawObject current in doc.Items)
            {
                // The cell size is set before PrepareObject so the data it prepares uses the
                // document's value.
                current.CellSize = doc.CellSize;
                doc.Items.PrepareObject(current); //准备一些数据
            }
            fs.Close();
            fs = null;
            formatter = null;
            return doc;

        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="fileName"></param>
        public static void Save(Document doc, string fileName)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            FileStream fs = File.Open(fileName, FileMode.OpenOrCreate);
            formatter.Serialize(fs, doc);
            // The flag is cleared only after Serialize returns, so a throwing write leaves the
            // document marked as changed.
            doc.SetDirtyFlag(false);
            fs.Close();
            fs = null;
            formatter = null;
        }
    }
}
