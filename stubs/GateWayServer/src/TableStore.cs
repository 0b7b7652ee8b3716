// Stand-in for the gateway server's database: the tables live in a DataSet loaded from the seed
// files in data/ (one <Table>.tsv a table); changes stay in memory and, when a work folder is
// given, are written there, never to the seed. New rows take ids that only grow, as a database
// identity gives them (a work copy keeps the last one in a "#F_Id" line). Model classes (Tb_X) are found by name in the
// loaded assemblies; objects are built with the model's own DataRow constructor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace GateWayServer
{
    public class TableStore
    {
        private readonly DataSet dataSet = new DataSet("GateWay");
        private readonly string seedDir;
        private readonly string workDir;
        private readonly Dictionary<string, Type> modelTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Assembly> modelAssemblies = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);
        /// <summary>The last id handed out in each table.</summary>
        private readonly Dictionary<string, int> lastIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public TableStore(string seedDir, string workDir, IEnumerable<string> modelDirs)
        {
            this.seedDir = seedDir;
            this.workDir = workDir;
            AppDomain.CurrentDomain.AssemblyResolve += ResolveModelAssembly;
            LoadModelTypes(modelDirs);
        }

        public object SyncRoot
        {
            get { return dataSet; }
        }

        /// <summary>The model class named name (Tb_X, UserSession ...), or null.</summary>
        public Type ModelType(string name)
        {
            Type type;
            return modelTypes.TryGetValue(name, out type) ? type : null;
        }

        /// <summary>True when the table has a seed or work file, is already loaded or has a model.</summary>
        public bool Knows(string table)
        {
            return dataSet.Tables.Contains(table) || ModelType(table) != null
                || File.Exists(Path.Combine(seedDir, table + ".tsv"))
                || (workDir != null && File.Exists(Path.Combine(workDir, table + ".tsv")));
        }

        /// <summary>The table, loaded on first use from the work copy or the seed, else built empty from the model.</summary>
        public DataTable Table(string name)
        {
            if (dataSet.Tables.Contains(name))
            {
                return dataSet.Tables[name];
            }
            DataTable table = new DataTable(name);
            Type model = ModelType(name);
            if (model != null)
            {
                foreach (PropertyInfo p in model.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    Type t = ColumnType(p.PropertyType);
                    if (t != null && p.CanRead && p.GetIndexParameters().Length == 0 && !table.Columns.Contains(p.Name))
                    {
                        table.Columns.Add(p.Name, t);
                    }
                }
            }
            string file = workDir != null && File.Exists(Path.Combine(workDir, name + ".tsv"))
                ? Path.Combine(workDir, name + ".tsv") : Path.Combine(seedDir, name + ".tsv");
            if (File.Exists(file))
            {
                ReadTsv(table, file);
            }
            if (!table.Columns.Contains("F_Id"))
            {
                table.Columns.Add("F_Id", typeof(int));
            }
            dataSet.Tables.Add(table);
            return table;
        }

        /// <summary>A new F_Id for the table: above floor, every id it holds and every id it handed out before.</summary>
        public int NextId(DataTable table, int floor)
        {
            int id;
            lastIds.TryGetValue(table.TableName, out id);
            id = Math.Max(id, floor);
            foreach (DataRow r in table.Rows)
            {
                if (!r.IsNull("F_Id"))
                {
                    id = Math.Max(id, Convert.ToInt32(r["F_Id"]));
                }
            }
            lastIds[table.TableName] = ++id;
            return id;
        }

        /// <summary>Writes a changed table to the work folder, when there is one.</summary>
        public void Changed(DataTable table)
        {
            if (workDir == null)
            {
                return;
            }
            Directory.CreateDirectory(workDir);
            StringBuilder sb = new StringBuilder();
            List<string> names = new List<string>();
            foreach (DataColumn c in table.Columns)
            {
                names.Add(c.ColumnName);
            }
            sb.Append(string.Join("\t", names.ToArray())).Append('\n');
            foreach (DataRow row in table.Rows)
            {
                List<string> cells = new List<string>();
                foreach (DataColumn c in table.Columns)
                {
                    cells.Add(Escape(FormatCell(row[c])));
                }
                sb.Append(string.Join("\t", cells.ToArray())).Append('\n');
            }
            if (lastIds.ContainsKey(table.TableName))
            {
                sb.Append("#F_Id\t").Append(lastIds[table.TableName]).Append('\n');
            }
            File.WriteAllText(Path.Combine(workDir, table.TableName + ".tsv"), sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>Builds the model object of a row with the model's own DataRow constructor.</summary>
        public object ToObject(Type model, DataRow row)
        {
            ConstructorInfo ctor = model.GetConstructor(new Type[] { typeof(DataRow) });
            if (ctor == null)
            {
                object obj = Activator.CreateInstance(model);
                foreach (DataColumn c in row.Table.Columns)
                {
                    PropertyInfo p = model.GetProperty(c.ColumnName);
                    if (p != null && p.CanWrite && !row.IsNull(c))
                    {
                        p.SetValue(obj, Convert.ChangeType(row[c], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType, CultureInfo.InvariantCulture), null);
                    }
                }
                return obj;
            }
            // A constructor may read a column the model has no property for; such a column is
            // added (empty) and the row read again.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    return ctor.Invoke(new object[] { row });
                }
                catch (TargetInvocationException ex)
                {
                    Match m = Regex.Match(ex.InnerException.Message, "[Cc]olumn '([^']+)'");
                    if (!(ex.InnerException is ArgumentException) || !m.Success || tries > 50
                        || row.Table.Columns.Contains(m.Groups[1].Value))
                    {
                        throw ex.InnerException;
                    }
                    row.Table.Columns.Add(m.Groups[1].Value, typeof(string));
                }
            }
        }

        /// <summary>A List&lt;model&gt; of the rows.</summary>
        public IList ToList(Type model, IEnumerable<DataRow> rows)
        {
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(model));
            foreach (DataRow row in rows)
            {
                list.Add(ToObject(model, row));
            }
            return list;
        }

        /// <summary>Copies the object's simple properties into the row, adding columns it lacks.</summary>
        public void CopyToRow(object obj, DataRow row)
        {
            foreach (PropertyInfo p in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = ColumnType(p.PropertyType);
                if (t == null || !p.CanRead || p.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                if (!row.Table.Columns.Contains(p.Name))
                {
                    row.Table.Columns.Add(p.Name, t);
                }
                DataColumn c = row.Table.Columns[p.Name];
                if (c.ReadOnly)
                {
                    continue;
                }
                object value = p.GetValue(obj, null);
                row[c] = value == null ? DBNull.Value : ToColumnValue(value, c.DataType);
            }
        }

        public static object ToColumnValue(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
            {
                return DBNull.Value;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            string s = value as string;
            if (s != null)
            {
                return ParseCell(s, type);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>Column type of a property type, or null for a property that is no column.</summary>
        private static Type ColumnType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(Guid) || t == typeof(byte[]) || t == typeof(TimeSpan))
            {
                return t;
            }
            return t.IsEnum ? Enum.GetUnderlyingType(t) : null;
        }

        private void ReadTsv(DataTable table, string file)
        {
            string[] lines = File.ReadAllLines(file, Encoding.UTF8);
            if (lines.Length == 0)
            {
                return;
            }
            string[] header = lines[0].Split('\t');
            foreach (string name in header)
            {
                if (!table.Columns.Contains(name))
                {
                    table.Columns.Add(name, name == "F_Id" ? typeof(int) : typeof(string));
                }
            }
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].StartsWith("#F_Id\t"))
                {
                    lastIds[table.TableName] = int.Parse(lines[i].Substring(6), CultureInfo.InvariantCulture);
                }
                if (lines[i].Length == 0 || lines[i].StartsWith("#"))
                {
                    continue;
                }
                string[] cells = lines[i].Split('\t');
                DataRow row = table.NewRow();
                for (int j = 0; j < header.Length && j < cells.Length; j++)
                {
                    DataColumn c = table.Columns[header[j]];
                    row[c] = cells[j].Length == 0 ? DBNull.Value : ParseCell(Unescape(cells[j]), c.DataType);
                }
                table.Rows.Add(row);
            }
        }

        private static object ParseCell(string s, Type type)
        {
            if (type == typeof(string))
            {
                return s;
            }
            if (s.Length == 0)
            {
                return DBNull.Value;
            }
            if (type == typeof(Guid))
            {
                return new Guid(s);
            }
            if (type == typeof(bool))
            {
                return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(s, CultureInfo.InvariantCulture);
            }
            if (type == typeof(byte[]))
            {
                return Convert.FromBase64String(s);
            }
            if (type == typeof(TimeSpan))
            {
                return TimeSpan.Parse(s, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
        }

        public static string FormatCell(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (value is byte[])
            {
                return Convert.ToBase64String((byte[])value);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Unescape(string s)
        {
            if (s.IndexOf('\\') < 0)
            {
                return s;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else
                {
                    sb.Append(s[i]);
                }
            }
            return sb.ToString();
        }

        private void LoadModelTypes(IEnumerable<string> modelDirs)
        {
            List<Assembly> assemblies = new List<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            List<string> dirs = new List<string>();
            dirs.Add(baseDir);
            if (modelDirs != null)
            {
                dirs.AddRange(modelDirs);
            }
            foreach (string dir in dirs)
            {
                if (!Directory.Exists(dir))
                {
                    continue;
                }
                bool inBase = Path.GetFullPath(dir).TrimEnd('/', '\\') == Path.GetFullPath(baseDir).TrimEnd('/', '\\');
                foreach (string file in Directory.GetFiles(dir, "*.dll"))
                {
                    string fileName = Path.GetFileName(file);
                    if (fileName.StartsWith("xunit") || fileName.StartsWith("Microsoft.") || fileName.StartsWith("System.")
                        || fileName.StartsWith("testhost") || fileName.StartsWith("DevExpress"))
                    {
                        continue;
                    }
                    try
                    {
                        AssemblyName name = AssemblyName.GetAssemblyName(file);
                        Assembly a = inBase ? Assembly.Load(name) : Assembly.LoadFrom(file);
                        modelAssemblies[a.GetName().Name] = a;
                        if (!assemblies.Contains(a))
                        {
                            assemblies.Add(a);
                        }
                    }
                    catch (Exception)
                    {
                        // not a loadable assembly
                    }
                }
            }
            foreach (Assembly a in assemblies)
            {
                Type[] types;
                try
                {
                    types = a.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types;
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type t in types)
                {
                    if (t == null || !t.IsClass || !t.IsPublic || t.IsAbstract || t.IsGenericTypeDefinition
                        || t.GetCustomAttributes(typeof(SerializableAttribute), false).Length == 0)
                    {
                        continue;
                    }
                    Type known;
                    // Where two parts hold a class of the same name, the one with a DataRow
                    // constructor outside a web model wins.
                    if (!modelTypes.TryGetValue(t.Name, out known) || Rank(t) > Rank(known))
                    {
                        modelTypes[t.Name] = t;
                    }
                }
            }
        }

        private static int Rank(Type t)
        {
            int rank = t.GetConstructor(new Type[] { typeof(DataRow) }) != null ? 2 : 0;
            return rank + ((t.Namespace ?? "").IndexOf("Web", StringComparison.OrdinalIgnoreCase) < 0 ? 1 : 0);
        }

        private Assembly ResolveModelAssembly(object sender, ResolveEventArgs args)
        {
            Assembly a;
            return modelAssemblies.TryGetValue(new AssemblyName(args.Name).Name, out a) ? a : null;
        }
    }
}
