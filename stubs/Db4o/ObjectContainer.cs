// Stands in for db4o's ObjectContainer (com.db4o): a file-backed object store.
// - OpenFile reads the whole graph of the file once; every query of that container returns those same
//   instances, so references, shared objects and cycles are kept. Close writes the file back when
//   something was Set or Deleted (db4o commits on Close too). A missing file is created as an empty
//   store; an empty file is an empty store.
// - Every object reached from a Set object is stored (cascade), and Query<T> returns each stored
//   object that is a T, also the ones reached only through others. Delete removes that object only;
//   references to it are written as null. Objects that were reached only through deleted ones are
//   not written again.
// - Objects are stored by reflection over all their instance fields (private and inherited too) and
//   made again without constructors. Strings, primitives, enums, decimal and DateTime are written as
//   text, other structs field by field, arrays and IList/IDictionary collections element by element.
//   Delegates (events) and MarshalByRefObjects (controls, timers, images, streams) are stored as null.
// - A file that is not such a store: OpenFile still returns a container, but its Get, Query, Set and
//   Delete throw InvalidDataException, and Close leaves the file as it is. This is what
//   Constant.EnsureFileRegularityBeforLoad expects (its query throws: FileNotDb4oType).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace com.db4o
{
    public class ObjectContainer
    {
        const string Magic = "AmazonSearch db4o stand-in store 1";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        readonly string _fileName;
        readonly Exception _notStore;
        bool _dirty;
        // Stored objects in store order, the same as a set by identity, and the ones given to Set.
        readonly List<object> _objects = new List<object>();
        readonly HashSet<object> _stored = new HashSet<object>(Same.Identity);
        readonly HashSet<object> _roots = new HashSet<object>(Same.Identity);

        // State of one Save or Load.
        BinaryWriter _w;
        BinaryReader _r;
        Dictionary<object, int> _ids;
        object[] _table;
        Dictionary<Type, int> _typeIds;
        List<Type> _types;
        List<Action> _later;

        internal ObjectContainer(string fileName)
        {
            _fileName = fileName;
            if (!File.Exists(fileName))
            {
                Save();
                return;
            }
            try
            {
                using (_r = new BinaryReader(File.OpenRead(fileName)))
                {
                    if (_r.BaseStream.Length > 0)
                    {
                        Load();
                    }
                }
            }
            catch (Exception e)
            {
                _notStore = e;
            }
            _r = null;
        }

        public IList<T> Query<T>(Predicate<T> match)
        {
            Check();
            return _objects.OfType<T>().Where(x => match(x)).ToList();
        }

        public IList<T> Query<T>(Predicate<T> match, Comparison<T> comparison)
        {
            List<T> result = (List<T>)Query(match);
            result.Sort(comparison);
            return result;
        }

        /// <summary>
        /// Query by example: every stored object of the template's class whose fields equal the
        /// template's; null, 0, false and other default fields match anything, and referenced
        /// objects are matched as templates themselves (collections by containment).
        /// </summary>
        public ObjectSet Get(object template)
        {
            Check();
            return new ObjectSet(_objects.Where(x => template.GetType().IsInstanceOfType(x) && Like(template, x, 0)).ToList());
        }

        /// <summary>Stores obj, or updates it when it is stored already, with all it reaches.</summary>
        public void Set(object obj)
        {
            Check();
            HashSet<object> seen = new HashSet<object>(Same.Identity);
            Walk(obj, x =>
            {
                if (!seen.Add(x))
                {
                    return false;
                }
                if (IsEntity(x) && _stored.Add(x))
                {
                    _objects.Add(x);
                }
                return true;
            });
            _roots.Add(obj);
            _dirty = true;
        }

        public void Delete(object obj)
        {
            Check();
            if (_stored.Remove(obj))
            {
                _objects.RemoveAll(x => ReferenceEquals(x, obj));
                _roots.Remove(obj);
                _dirty = true;
            }
        }

        public bool Close()
        {
            if (_dirty && _notStore == null)
            {
                Save();
            }
            _dirty = false;
            return true;
        }

        void Check()
        {
            if (_notStore != null)
            {
                throw new InvalidDataException(_fileName + " is not a database file.", _notStore);
            }
        }

        // Strings, primitives, enums, decimal and DateTime: stored as text, never shared.
        static bool IsScalar(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
        }

        static bool IsSkipped(object v)
        {
            return v is Delegate || v is MarshalByRefObject;
        }

        // Arrays and collections belong to the objects that hold them; everything else is queryable.
        static bool IsEntity(object o)
        {
            return !(o is Array || o is IList || o is IDictionary);
        }

        static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
            {
                foreach (FieldInfo f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    yield return f;
                }
            }
        }

        static string Key(FieldInfo f)
        {
            return f.DeclaringType.Name + "." + f.Name;
        }

        static IEnumerable Members(object o)
        {
            IDictionary d = o as IDictionary;
            if (d != null)
            {
                return d.Keys.Cast<object>().Concat(d.Values.Cast<object>());
            }
            if (o is IList)
            {
                return (IList)o;
            }
            return Fields(o.GetType()).Select(f => f.GetValue(o));
        }

        // Visits the objects that v reaches; enter is called for each reference and says whether to go on
        // into its members. Structs are gone through without a call.
        static void Walk(object v, Func<object, bool> enter)
        {
            if (v == null || IsSkipped(v) || IsScalar(v.GetType()) || !v.GetType().IsValueType && !enter(v))
            {
                return;
            }
            foreach (object m in Members(v))
            {
                Walk(m, enter);
            }
        }

        static bool Like(object template, object candidate, int depth)
        {
            if (template == null || IsSkipped(template) || depth > 8)
            {
                return true;
            }
            Type t = template.GetType();
            if (t.IsValueType && template.Equals(Activator.CreateInstance(t)))
            {
                return true;
            }
            if (IsScalar(t))
            {
                return template.Equals(candidate);
            }
            if (candidate == null || !t.IsInstanceOfType(candidate))
            {
                return false;
            }
            if (template is IEnumerable)
            {
                IEnumerable<object> all = ((IEnumerable)candidate).Cast<object>();
                return ((IEnumerable)template).Cast<object>().All(x => all.Any(y => Like(x, y, depth + 1)));
            }
            return Fields(t).All(f => Like(f.GetValue(template), f.GetValue(candidate), depth + 1));
        }

        // File: magic, object count, then each object's type, whether it was given to Set and, for an
        // array, its length; then each object's contents. Types are written by name the first time and
        // by number after.
        void Save()
        {
            _ids = new Dictionary<object, int>(Same.Identity);
            List<object> table = new List<object>();
            foreach (object root in _objects.Where(_roots.Contains))
            {
                Walk(root, x =>
                {
                    if (_ids.ContainsKey(x) || IsEntity(x) && !_stored.Contains(x))
                    {
                        return false;
                    }
                    _ids[x] = table.Count;
                    table.Add(x);
                    return true;
                });
            }
            MemoryStream ms = new MemoryStream();
            _w = new BinaryWriter(ms);
            _typeIds = new Dictionary<Type, int>();
            _w.Write(Magic);
            _w.Write(table.Count);
            foreach (object o in table)
            {
                WriteType(o.GetType());
                _w.Write(_roots.Contains(o));
                if (o is Array)
                {
                    _w.Write(((Array)o).Length);
                }
            }
            foreach (object o in table)
            {
                if (o is Array)
                {
                    foreach (object x in (Array)o)
                    {
                        WriteValue(x);
                    }
                }
                else if (o is IDictionary)
                {
                    IDictionary d = (IDictionary)o;
                    _w.Write(d.Count);
                    foreach (DictionaryEntry e in d)
                    {
                        WriteValue(e.Key);
                        WriteValue(e.Value);
                    }
                }
                else if (o is IList)
                {
                    _w.Write(((IList)o).Count);
                    foreach (object x in (IList)o)
                    {
                        WriteValue(x);
                    }
                }
                else
                {
                    WriteFields(o);
                }
            }
            _w.Flush();
            File.WriteAllBytes(_fileName, ms.ToArray());
            _w = null;
            _ids = null;
        }

        void WriteType(Type t)
        {
            int id;
            if (_typeIds.TryGetValue(t, out id))
            {
                _w.Write(id);
                return;
            }
            _w.Write(-1);
            _w.Write(t.AssemblyQualifiedName);
            _typeIds[t] = _typeIds.Count;
        }

        void WriteFields(object o)
        {
            FieldInfo[] fields = Fields(o.GetType()).ToArray();
            _w.Write(fields.Length);
            foreach (FieldInfo f in fields)
            {
                _w.Write(Key(f));
                WriteValue(f.GetValue(o));
            }
        }

        // 0 null, 1 reference, 2 string, 3 other scalar as text, 4 struct.
        void WriteValue(object v)
        {
            int id = -1;
            Type t = v == null ? null : v.GetType();
            if (v == null || IsSkipped(v) || !t.IsValueType && !(v is string) && !_ids.TryGetValue(v, out id))
            {
                _w.Write((byte)0);
            }
            else if (v is string)
            {
                _w.Write((byte)2);
                _w.Write((string)v);
            }
            else if (IsScalar(t))
            {
                _w.Write((byte)3);
                WriteType(t);
                IFormattable f = v as IFormattable;
                _w.Write(v is DateTime ? ((DateTime)v).ToBinary().ToString(Inv)
                    : f == null ? Convert.ToString(v, Inv)
                    : f.ToString(v is Enum ? "D" : v is double || v is float ? "R" : null, Inv));
            }
            else if (t.IsValueType)
            {
                _w.Write((byte)4);
                WriteType(t);
                WriteFields(v);
            }
            else
            {
                _w.Write((byte)1);
                _w.Write(id);
            }
        }

        void Load()
        {
            if (_r.ReadString() != Magic)
            {
                throw new InvalidDataException("Not a store.");
            }
            _types = new List<Type>();
            _later = new List<Action>();
            _table = new object[_r.ReadInt32()];
            for (int i = 0; i < _table.Length; i++)
            {
                Type t = ReadType();
                bool root = _r.ReadBoolean();
                _table[i] = t.IsArray ? Array.CreateInstance(t.GetElementType(), _r.ReadInt32())
                    : typeof(IList).IsAssignableFrom(t) || typeof(IDictionary).IsAssignableFrom(t) ? Activator.CreateInstance(t, true)
                    : FormatterServices.GetUninitializedObject(t);
                if (root)
                {
                    _roots.Add(_table[i]);
                }
            }
            foreach (object o in _table)
            {
                if (o is Array)
                {
                    Array a = (Array)o;
                    for (int k = 0; k < a.Length; k++)
                    {
                        a.SetValue(ReadValue(), k);
                    }
                }
                else if (o is IDictionary)
                {
                    // Filled last, when the keys' own fields (and so their hash codes) are read.
                    IDictionary d = (IDictionary)o;
                    for (int n = _r.ReadInt32(); n > 0; n--)
                    {
                        object key = ReadValue(), value = ReadValue();
                        _later.Add(() => d.Add(key, value));
                    }
                }
                else if (o is IList)
                {
                    for (int n = _r.ReadInt32(); n > 0; n--)
                    {
                        ((IList)o).Add(ReadValue());
                    }
                }
                else
                {
                    ReadFields(o);
                }
            }
            _later.ForEach(a => a());
            _objects.AddRange(_table.Where(IsEntity));
            _stored.UnionWith(_objects);
            _table = null;
        }

        Type ReadType()
        {
            int id = _r.ReadInt32();
            if (id >= 0)
            {
                return _types[id];
            }
            // Assemblies are found by simple name, so a rebuilt program with another version still reads.
            Type t = Type.GetType(_r.ReadString(),
                n => AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == n.Name) ?? Assembly.Load(n),
                null, true);
            _types.Add(t);
            return t;
        }

        // Fields are matched by declaring class and name; ones the class no longer has are dropped.
        void ReadFields(object o)
        {
            FieldInfo[] fields = Fields(o.GetType()).ToArray();
            for (int n = _r.ReadInt32(); n > 0; n--)
            {
                string key = _r.ReadString();
                object v = ReadValue();
                FieldInfo f = fields.FirstOrDefault(x => Key(x) == key);
                if (f != null && (v == null ? !f.FieldType.IsValueType : f.FieldType.IsInstanceOfType(v)))
                {
                    f.SetValue(o, v);
                }
            }
        }

        object ReadValue()
        {
            switch (_r.ReadByte())
            {
                case 0:
                    return null;
                case 1:
                    return _table[_r.ReadInt32()];
                case 2:
                    return _r.ReadString();
                case 3:
                    Type t = ReadType();
                    string s = _r.ReadString();
                    return t == typeof(DateTime) ? DateTime.FromBinary(long.Parse(s, Inv))
                        : t.IsEnum ? Enum.Parse(t, s)
                        : Convert.ChangeType(s, t, Inv);
                default:
                    object box = FormatterServices.GetUninitializedObject(ReadType());
                    ReadFields(box);
                    return box;
            }
        }

        sealed class Same : IEqualityComparer<object>
        {
            internal static readonly Same Identity = new Same();

            bool IEqualityComparer<object>.Equals(object a, object b)
            {
                return ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return RuntimeHelpers.GetHashCode(o);
            }
        }
    }
}
