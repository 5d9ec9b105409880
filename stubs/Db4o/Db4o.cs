// Stands in for the db4o object database 5.x for .NET (namespaces com.db4o and com.db4o.config),
// which no package registry here serves. Only what AmazonSearch calls is here; the store itself is in
// ObjectContainer.cs.
using System.Collections.Generic;

namespace com.db4o
{
    public static class Db4o
    {
        static readonly config.Configuration _configuration = new config.Configuration();

        public static config.Configuration Configure()
        {
            return _configuration;
        }

        /// <summary>Opens the store in fileName, creating an empty one when the file is missing.</summary>
        public static ObjectContainer OpenFile(string fileName)
        {
            return new ObjectContainer(fileName);
        }
    }

    /// <summary>The result of a query by example.</summary>
    public class ObjectSet
    {
        readonly IList<object> _items;
        int _next;

        internal ObjectSet(IList<object> items)
        {
            _items = items;
        }

        public object this[int index]
        {
            get { return _items[index]; }
        }

        /// <summary>The next object, or null after the last one.</summary>
        public object Next()
        {
            return _next < _items.Count ? _items[_next++] : null;
        }
    }
}

namespace com.db4o.config
{
    /// <summary>
    /// Accepted and ignored: the stand-in always loads whole object graphs and every Set stores all
    /// that the object reaches, which is what the callers' cascade settings ask for. It prints nothing,
    /// so the message level has nothing to silence.
    /// </summary>
    public class Configuration
    {
        public void MessageLevel(int level)
        {
        }

        public ObjectClass ObjectClass(object clazz)
        {
            return new ObjectClass();
        }
    }

    public class ObjectClass
    {
        public void CascadeOnActivate(bool flag)
        {
        }

        public void CascadeOnUpdate(bool flag)
        {
        }
    }
}
