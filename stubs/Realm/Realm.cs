// A small working stand-in for the Realm database (namespace Realms): one live store of objects
// per file path in the process, written to that file as JSON on Commit and read back from it
// when a process first opens the path.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Realms
{
    public class RealmObject
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
    }

    public class RealmConfiguration
    {
        public static RealmConfiguration DefaultConfiguration { get; } = new RealmConfiguration();

        /// <summary>
        /// The schema version is stored but nothing in this stub reads it, so no migration ever
        /// runs, whereas Realm compares it with the file's schema version and migrates when it
        /// changes.
        /// </summary>
        public ulong SchemaVersion { get; set; }
    }

    public class Transaction : IDisposable
    {
        private readonly Realm realm;
        private bool done;

        internal Transaction(Realm realm)
        {
            this.realm = realm;
        }

        public void Commit()
        {
            realm.Save();
            done = true;
        }

        public void Dispose()
        {
            if (!done)
                realm.Rollback();
            done = true;
        }
    }

    public class Realm
    {
        private static readonly Dictionary<string, Realm> open = new Dictionary<string, Realm>();
        private static readonly JsonSerializerOptions json = new JsonSerializerOptions
        {
            NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals
        };

        private readonly string path;
        // Objects by type name; types not yet asked for stay as the JSON read from the file.
        private readonly Dictionary<string, IList> lists = new Dictionary<string, IList>();
        private Dictionary<string, JsonElement> unread = new Dictionary<string, JsonElement>();
        private bool changed;

        private Realm(string path)
        {
            this.path = path;
            Load();
        }

        public static Realm GetInstance(string path)
        {
            lock (open)
            {
                if (!open.TryGetValue(path, out var realm))
                    open[path] = realm = new Realm(path);
                return realm;
            }
        }

        public IQueryable<T> All<T>() where T : RealmObject
        {
            return ((List<T>)ListOf(typeof(T))).AsQueryable();
        }

        public Transaction BeginWrite()
        {
            changed = false;
            return new Transaction(this);
        }

        /// <summary>
        /// Unlike Realm, which throws when an object is added, removed or cleared outside a write
        /// transaction, this stub lets Add, Remove and RemoveAll run at any time, with or without
        /// BeginWrite.
        /// </summary>
        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            var list = ListOf(obj.GetType());
            if (list.Contains(obj))
                return obj;
            changed = true;
            var key = obj.GetType().GetProperties().FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute)));
            if (key != null)
            {
                var value = key.GetValue(obj);
                for (int i = 0; i < list.Count; i++)
                {
                    var stored = list[i];
                    if (!Equals(key.GetValue(stored), value))
                        continue;
                    // Realm throws its own duplicate primary key exception for this case, whereas
                    // this stub throws InvalidOperationException.
                    if (!update)
                        throw new InvalidOperationException("An object of type " + obj.GetType().Name + " with primary key " + value + " is already stored.");
                    // The new object takes the stored one's place; whoever holds the old one sees the new values.
                    foreach (var p in Properties(obj.GetType()))
                        p.SetValue(stored, p.GetValue(obj));
                    list[i] = obj;
                    return obj;
                }
            }
            list.Add(obj);
            return obj;
        }

        public void Remove(RealmObject obj)
        {
            changed = true;
            ListOf(obj.GetType()).Remove(obj);
        }

        public void RemoveAll<T>() where T : RealmObject
        {
            changed = true;
            ListOf(typeof(T)).Clear();
        }

        private IList ListOf(Type type)
        {
            if (lists.TryGetValue(type.FullName, out var list))
                return list;
            list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            lists[type.FullName] = list;
            Fill(list, type);
            return list;
        }

        private void Fill(IList list, Type type)
        {
            list.Clear();
            if (unread.TryGetValue(type.FullName, out var items))
            {
                foreach (var item in items.EnumerateArray())
                    list.Add(item.Deserialize(type, json));
                unread.Remove(type.FullName);
            }
        }

        private static IEnumerable<PropertyInfo> Properties(Type type)
        {
            return type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        // Reads the file; lists already handed out are refilled in place, so queries over them stay live.
        private void Load()
        {
            unread = File.Exists(path)
                ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path), json)
                : new Dictionary<string, JsonElement>();
            foreach (var list in lists.Values)
                Fill(list, list.GetType().GetGenericArguments()[0]);
            changed = false;
        }

        internal void Save()
        {
            var all = new Dictionary<string, object>();
            foreach (var entry in unread)
                all[entry.Key] = entry.Value;
            foreach (var entry in lists)
                all[entry.Key] = entry.Value;
            File.WriteAllText(path, JsonSerializer.Serialize(all, json));
            changed = false;
        }

        // A write that ends without Commit: the store goes back to what the file holds.
        internal void Rollback()
        {
            if (changed)
                Load();
        }
    }
}
