// Stand-in for Realm (.NET): Realm, RealmObject, RealmConfiguration, Transaction, PrimaryKeyAttribute, RealmException over a LiteDB file
// (one collection per class, each object kept as JSON under its primary key; one write transaction at a time per file).
using System.Collections.Concurrent;
using System.Reflection;
using JsonSerializer = System.Text.Json.JsonSerializer;
using LiteDB;
using Realms.Exceptions;

namespace Realms
{
    /// <summary>Base class of the objects a Realm stores (their public read/write properties).</summary>
    public abstract class RealmObject
    {
    }

    /// <summary>Marks the primary key property of a RealmObject.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PrimaryKeyAttribute : Attribute
    {
    }

    /// <summary>Where a Realm is stored.</summary>
    public class RealmConfiguration
    {
        public RealmConfiguration(string databasePath = null)
        {
            DatabasePath = Path.GetFullPath(databasePath ?? Path.Combine(Microsoft.Maui.EssentialsHost.DataFolder, "default.realm"));
        }

        /// <summary>Full path of the database file.</summary>
        public string DatabasePath { get; }

        private static RealmConfiguration _defaultConfiguration;

        /// <summary>Configuration used by Realm.GetInstance(); unless set, default.realm in the app's data folder (as on the phone).</summary>
        public static RealmConfiguration DefaultConfiguration
        {
            get => _defaultConfiguration ?? new RealmConfiguration();
            set => _defaultConfiguration = value;
        }
    }

    /// <summary>A write transaction; disposing it uncommitted rolls it back.</summary>
    public class Transaction : IDisposable
    {
        private Realm _realm;

        internal Transaction(Realm realm) => _realm = realm;

        public void Commit() => End(true);

        public void Rollback() => End(false);

        public void Dispose()
        {
            if (_realm != null)
                End(false);
        }

        private void End(bool commit)
        {
            if (_realm == null)
                throw new RealmException("The transaction has already ended.");
            _realm.EndWrite(commit);
            _realm = null;
        }
    }

    /// <summary>An open Realm database.</summary>
    public class Realm : IDisposable
    {
        private sealed class Store
        {
            public LiteDatabase Db;
            public int Users;
            public readonly SemaphoreSlim WriteLock = new(1, 1);
        }

        private static readonly ConcurrentDictionary<string, Store> Stores = new();
        private readonly Store _store;
        private bool _inWrite;

        private Realm(RealmConfiguration config)
        {
            Config = config;
            lock (Stores)
            {
                _store = Stores.GetOrAdd(config.DatabasePath, _ => new Store());
                if (_store.Users++ == 0)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(config.DatabasePath));
                    _store.Db = new LiteDatabase(new ConnectionString { Filename = config.DatabasePath, Connection = ConnectionType.Direct });
                }
            }
        }

        /// <summary>Configuration of this Realm.</summary>
        public RealmConfiguration Config { get; }

        /// <summary>Opens the Realm of the given (or the default) configuration.</summary>
        public static Realm GetInstance(RealmConfiguration config = null) => new(config ?? RealmConfiguration.DefaultConfiguration);

        /// <summary>Starts a write transaction (waits while another one runs on the same file).</summary>
        public Transaction BeginWrite()
        {
            if (_inWrite)
                throw new RealmException("A write transaction is already running on this Realm.");
            _store.WriteLock.Wait();
            _store.Db.BeginTrans();
            _inWrite = true;
            return new Transaction(this);
        }

        internal void EndWrite(bool commit)
        {
            try
            {
                if (commit)
                    _store.Db.Commit();
                else
                    _store.Db.Rollback();
            }
            finally
            {
                _inWrite = false;
                _store.WriteLock.Release();
            }
        }

        /// <summary>Finds an object by its primary key (null if none).</summary>
        public T Find<T>(string primaryKey) where T : RealmObject
        {
            var doc = Collection<T>().FindById(new BsonValue(primaryKey));
            return doc == null ? null : JsonSerializer.Deserialize<T>(doc["json"].AsString);
        }

        /// <summary>Adds an object; with update an object of the same primary key is replaced, without it that is an error.</summary>
        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            CheckWrite();
            var doc = new BsonDocument { ["_id"] = new BsonValue(KeyOf(obj)), ["json"] = JsonSerializer.Serialize(obj, obj.GetType()) };
            var col = Collection<T>();
            if (update)
                col.Upsert(doc);
            else if (col.FindById(doc["_id"]) != null)
                throw new RealmDuplicatePrimaryKeyValueException($"{typeof(T).Name}: an object with primary key '{doc["_id"].AsString}' already exists.");
            else
                col.Insert(doc);
            return obj;
        }

        /// <summary>All objects of a class.</summary>
        public IQueryable<T> All<T>() where T : RealmObject =>
            Collection<T>().FindAll().Select(d => JsonSerializer.Deserialize<T>(d["json"].AsString)).ToList().AsQueryable();

        /// <summary>Removes an object.</summary>
        public void Remove(RealmObject obj)
        {
            CheckWrite();
            _store.Db.GetCollection(obj.GetType().Name).Delete(new BsonValue(KeyOf(obj)));
        }

        /// <summary>Removes all objects of a class.</summary>
        public void RemoveAll<T>() where T : RealmObject
        {
            CheckWrite();
            Collection<T>().DeleteAll();
        }

        public void Dispose()
        {
            if (_inWrite)
                EndWrite(false);
            lock (Stores)
            {
                if (--_store.Users == 0)
                {
                    _store.Db.Dispose();
                    _store.Db = null;
                }
            }
        }

        private ILiteCollection<BsonDocument> Collection<T>() => _store.Db.GetCollection(typeof(T).Name);

        private void CheckWrite()
        {
            if (!_inWrite)
                throw new RealmInvalidTransactionException("Cannot modify managed objects outside of a write transaction.");
        }

        private static string KeyOf(RealmObject obj)
        {
            var key = obj.GetType().GetProperties().FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null)
                ?? throw new RealmException($"{obj.GetType().Name} has no primary key.");
            return key.GetValue(obj)?.ToString();
        }
    }
}

namespace Realms.Exceptions
{
    /// <summary>Error of a Realm operation.</summary>
    public class RealmException : Exception
    {
        public RealmException(string message) : base(message) { }
    }

    /// <summary>A write outside a write transaction.</summary>
    public class RealmInvalidTransactionException : RealmException
    {
        public RealmInvalidTransactionException(string message) : base(message) { }
    }

    /// <summary>An add of a primary key that exists already.</summary>
    public class RealmDuplicatePrimaryKeyValueException : RealmException
    {
        public RealmDuplicatePrimaryKeyValueException(string message) : base(message) { }
    }
}
