// Replacement of Akavache's SQLite cache (not served): all blobs kept in one file, encrypted for the current user with DPAPI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Akavache.Sqlite3
{
    public class SQLitePersistentBlobCache : ISecureBlobCache
    {
        private readonly string _databaseFile;
        private readonly object _gate = new object();
        private Dictionary<string, byte[]> _blobs;

        public SQLitePersistentBlobCache(string databaseFile)
        {
            _databaseFile = databaseFile;
        }

        public IObservable<Unit> Insert(string key, byte[] data)
        {
            lock (_gate)
            {
                Blobs[key] = data;
                // Each insert rewrites the whole file as JSON encrypted with DPAPI for the current
                // user, unlike Akavache, whose SQLite cache keeps its blobs in a SQLite database.
                var plain = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_blobs));
                Directory.CreateDirectory(Path.GetDirectoryName(_databaseFile));
                File.WriteAllBytes(_databaseFile, ProtectedData.Protect(plain, null, DataProtectionScope.CurrentUser));
            }

            return Observable.Return(Unit.Default);
        }

        public IObservable<byte[]> Get(string key)
        {
            lock (_gate)
            {
                return Blobs.TryGetValue(key, out var data)
                    ? Observable.Return(data)
                    : Observable.Throw<byte[]>(new KeyNotFoundException($"The key {key} is not in the cache."));
            }
        }

        private Dictionary<string, byte[]> Blobs
        {
            get
            {
                if (_blobs == null)
                {
                    _blobs = File.Exists(_databaseFile)
                        ? JsonConvert.DeserializeObject<Dictionary<string, byte[]>>(Encoding.UTF8.GetString(
                            ProtectedData.Unprotect(File.ReadAllBytes(_databaseFile), null, DataProtectionScope.CurrentUser)))
                        : new Dictionary<string, byte[]>();
                }

                return _blobs;
            }
        }
    }
}
