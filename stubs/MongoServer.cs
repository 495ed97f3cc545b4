// Stand-in for the legacy MongoDB driver and a MongoDB server: the connection string names a data folder
// (relative to the site), a database is a folder in it, a collection the JSON array <collection>.json there.
using System;
using System.Collections.Generic;
using System.IO;
using MongoDB.Bson.Serialization;

namespace MongoDB.Driver
{
    public class MongoServer
    {
        String folder;

        public static MongoServer Create(String connectionString)
        {
            return new MongoServer { folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, connectionString) };
        }

        public MongoDatabase GetDatabase(String name)
        {
            return new MongoDatabase { folder = Path.Combine(folder, name) };
        }
    }

    public class MongoDatabase
    {
        internal String folder;

        public MongoCollection<T> GetCollection<T>(String name)
        {
            return new MongoCollection<T> { file = Path.Combine(folder, name + ".json") };
        }
    }

    public class MongoCollection<T>
    {
        internal String file;

        public IEnumerable<T> FindAll()
        {
            // Reads the file eagerly here; the driver's cursor queries only when enumerated.
            return File.Exists(file) ? BsonSerializer.Deserialize<List<T>>(File.ReadAllText(file)) : new List<T>();
        }
    }
}

namespace MongoDB.Driver.Builders
{
}
