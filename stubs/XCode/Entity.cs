// Stand-in for the XCode ORM, which no registry serves: a small working replacement over SQLite
// (Microsoft.Data.Sqlite) with only the members this program calls. One table per entity class, named after it,
// with a column per public read-write property; the key (Id or ID) is numbered by the database.
using System.Globalization;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace XCode;

/// <summary>Where the entities are kept.</summary>
public static class Database
{
    private static String _file = Path.Combine(AppContext.BaseDirectory, "Data", "Cysano.db");

    /// <summary>The SQLite file. Setting it starts over with the tables of that file.</summary>
    public static String FileName
    {
        get => _file;
        set { lock (Sync) { _file = Path.GetFullPath(value); Made.Clear(); } }
    }

    /// <summary>All reads and writes go one at a time.</summary>
    internal static readonly Object Sync = new();

    /// <summary>The tables already checked in this file.</summary>
    internal static readonly HashSet<Type> Made = [];

    internal static SqliteConnection Open()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(_file)!);
        var conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = _file }.ToString());
        conn.Open();
        return conn;
    }
}

/// <summary>An entity: one row of the table named after <typeparamref name="TEntity"/>.</summary>
public abstract class Entity<TEntity> where TEntity : Entity<TEntity>, new()
{
    private static readonly PropertyInfo[] Columns = typeof(TEntity).GetProperties(BindingFlags.Public | BindingFlags.Instance)
        .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0).ToArray();

    private static readonly PropertyInfo Key = Columns.First(p => p.Name is "Id" or "ID");

    private static readonly PropertyInfo[] Fields = Columns.Where(p => p != Key).ToArray();

    private static String Table => typeof(TEntity).Name;

    /// <summary>Runs once, right after the table is made: the entity's first rows.</summary>
    protected virtual void InitData() { }

    /// <summary>Every row, in key order.</summary>
    public static IList<TEntity> FindAll()
    {
        lock (Database.Sync)
        {
            using var conn = Prepare();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = $"SELECT {String.Join(", ", Columns.Select(c => $"[{c.Name}]"))} FROM [{Table}] ORDER BY [{Key.Name}]";
            using var reader = cmd.ExecuteReader();
            var list = new List<TEntity>();
            while (reader.Read())
            {
                var entity = new TEntity();
                for (var i = 0; i < Columns.Length; i++)
                    if (!reader.IsDBNull(i)) Columns[i].SetValue(entity, FromDb(reader.GetValue(i), Columns[i].PropertyType));
                list.Add(entity);
            }
            return list;
        }
    }

    /// <summary>Adds this row; its key takes the number the database gives.</summary>
    public virtual Int32 Insert()
    {
        lock (Database.Sync)
        {
            using var conn = Prepare();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = $"INSERT INTO [{Table}] ({String.Join(", ", Fields.Select(c => $"[{c.Name}]"))}) VALUES ({String.Join(", ", Fields.Select(c => "$" + c.Name))}); SELECT last_insert_rowid();";
            AddValues(cmd, Fields);
            Key.SetValue(this, Convert.ToInt32(cmd.ExecuteScalar()));
            return 1;
        }
    }

    /// <summary>Writes this row's values over the row with its key.</summary>
    public virtual Int32 Update() => Execute($"UPDATE [{Table}] SET {String.Join(", ", Fields.Select(c => $"[{c.Name}] = ${c.Name}"))} WHERE [{Key.Name}] = ${Key.Name}", Columns);

    /// <summary>Removes the row with this key.</summary>
    public virtual Int32 Delete() => Execute($"DELETE FROM [{Table}] WHERE [{Key.Name}] = ${Key.Name}", [Key]);

    /// <summary>Inserts a row that has no key yet, else updates it.</summary>
    public virtual Int32 Save() => Convert.ToInt64(Key.GetValue(this)) == 0 ? Insert() : Update();

    private Int32 Execute(String sql, PropertyInfo[] values)
    {
        lock (Database.Sync)
        {
            using var conn = Prepare();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            AddValues(cmd, values);
            return cmd.ExecuteNonQuery();
        }
    }

    private void AddValues(SqliteCommand cmd, IEnumerable<PropertyInfo> values)
    {
        foreach (var column in values)
            cmd.Parameters.AddWithValue("$" + column.Name, ToDb(column.GetValue(this)));
    }

    /// <summary>Opens the database, making this entity's table (and its first rows) the first time.</summary>
    private static SqliteConnection Prepare()
    {
        var conn = Database.Open();
        if (Database.Made.Add(typeof(TEntity)))
        {
            using var check = conn.CreateCommand();
            check.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = $name";
            check.Parameters.AddWithValue("$name", Table);
            if (Convert.ToInt32(check.ExecuteScalar()) == 0)
            {
                using var create = conn.CreateCommand();
                create.CommandText = $"CREATE TABLE [{Table}] ([{Key.Name}] INTEGER PRIMARY KEY AUTOINCREMENT{String.Concat(Fields.Select(c => $", [{c.Name}] {SqlType(c.PropertyType)}"))})";
                create.ExecuteNonQuery();
                new TEntity().InitData();
            }
        }
        return conn;
    }

    private static String SqlType(Type type) =>
        type == typeof(String) || type == typeof(DateTime) ? "TEXT" :
        type == typeof(Double) ? "REAL" : "INTEGER";

    private static Object ToDb(Object value) => value switch
    {
        null => DBNull.Value,
        DateTime time => time.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
        Boolean flag => flag ? 1 : 0,
        Enum e => Convert.ToInt64(e),
        _ => value,
    };

    private static Object FromDb(Object value, Type type) =>
        type == typeof(DateTime) ? DateTime.Parse((String)value, CultureInfo.InvariantCulture) :
        type.IsEnum ? Enum.ToObject(type, value) :
        Convert.ChangeType(value, type);
}
