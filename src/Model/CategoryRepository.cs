/*
 * Reads and writes the Category table in MySQL with parameterised SQL. Each public call opens its
 * own connection from the "Manage" connection string, builds one command through Command, and
 * disposes the connection afterwards. Query maps each result row to a Category, and Execute runs
 * statements that return no rows. Add and Update share Save, which binds all four fields so that
 * one binder serves both statements.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Manage.Model.Models;
using MySqlConnector;

namespace Manage.Model
{
    public static class CategoryRepository
    {
        /// <summary>
        /// The trailing space lets a WHERE clause be appended directly.
        /// </summary>
        private const string Columns = "SELECT Id, ParentId, Name, SortNo FROM Category ";

        public static List<Category> GetList(int? parentId)
        {
            // A null parentId makes "@ParentId IS NULL" true for every row, so the whole table
            // comes back. A parentId of 3 returns only rows whose ParentId is 3, ordered by
            // SortNo.
            return Query(Columns + "WHERE @ParentId IS NULL OR ParentId = @ParentId ORDER BY SortNo",
                new MySqlParameter("@ParentId", parentId));
        }

        public static Category Get(int id)
        {
            return Query(Columns + "WHERE Id = @Id", new MySqlParameter("@Id", id)).FirstOrDefault();
        }

        public static void Add(Category category)
        {
            Save("INSERT INTO Category (ParentId, Name, SortNo) VALUES (@ParentId, @Name, @SortNo)", category);
        }

        public static void Update(Category category)
        {
            Save("UPDATE Category SET ParentId = @ParentId, Name = @Name, SortNo = @SortNo WHERE Id = @Id", category);
        }

        public static void Delete(int[] ids)
        {
            // Each id gets its own statement and connection. An empty array deletes nothing, and a
            // failure partway leaves the earlier ids already deleted.
            foreach (var id in ids)
                Execute("DELETE FROM Category WHERE Id = @Id", new MySqlParameter("@Id", id));
        }

        private static void Save(string sql, Category category)
        {
            // The INSERT text never references @Id, so an unbound parameter there has no effect.
            Execute(sql, new MySqlParameter("@Id", category.Id), new MySqlParameter("@ParentId", category.ParentId),
                new MySqlParameter("@Name", category.Name), new MySqlParameter("@SortNo", category.SortNo));
        }

        private static List<Category> Query(string sql, params MySqlParameter[] parameters)
        {
            using (var connection = Open())
            using (var reader = Command(connection, sql, parameters).ExecuteReader())
            {
                var list = new List<Category>();
                while (reader.Read())
                    list.Add(new Category
                    {
                        Id = reader.GetInt32(0),
                        ParentId = reader.IsDBNull(1) ? (int?)null : reader.GetInt32(1),
                        Name = reader.GetString(2),
                        SortNo = reader.GetInt32(3)
                    });
                return list;
            }
        }

        private static void Execute(string sql, params MySqlParameter[] parameters)
        {
            using (var connection = Open())
                Command(connection, sql, parameters).ExecuteNonQuery();
        }

        private static MySqlConnection Open()
        {
            // ConnectionStrings returns null for a missing "Manage" entry, so reading
            // ConnectionString then throws.
            var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["Manage"].ConnectionString);
            connection.Open();
            return connection;
        }

        private static MySqlCommand Command(MySqlConnection connection, string sql, MySqlParameter[] parameters)
        {
            var command = new MySqlCommand(sql, connection);
            command.Parameters.AddRange(parameters);
            return command;
        }
    }
}
