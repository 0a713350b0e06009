/*
 * Inserts test rows into the PostgreSQL database named by the DOCTORSADVICE_DB connection string.
 * Each call opens its own connection. Patient builds a default inpatient row, merges the caller's
 * overrides and sends it through Insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;

namespace DoctorsAdvice.Tests
{
    /// <summary>Puts test rows into the database that the test command prepares, with parameters.</summary>
    internal static class Rows
    {
        public static void Insert(string table, IDictionary<string, object> values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("DOCTORSADVICE_DB")))
            {
                connection.Open();
                // Keys serve as both column names and parameter names; for example, keys a and b
                // give "insert into t (a, b) values (@a, @b)".
                string sql = "insert into " + table + " (" + string.Join(", ", values.Keys) + ") values (" + string.Join(", ", values.Keys.Select(k => "@" + k)) + ")";
                NpgsqlCommand command = new NpgsqlCommand(sql, connection);
                // Null values are bound as DBNull, so they are stored as SQL NULL.
                foreach (KeyValuePair<string, object> value in values) command.Parameters.AddWithValue(value.Key, value.Value ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>A patient with the columns the tests read; extra values are added or replace these.</summary>
        public static void Patient(string inpatientNo, string pact, params object[] extra)
        {
            Dictionary<string, object> values = new Dictionary<string, object>
            {
                { "inpatient_no", inpatientNo }, { "name", "张三" }, { "pact_code", pact }, { "pact_name", "合同" + pact },
                { "dept_code", "0101" }, { "dept_name", "内科" }, { "nurse_cell_code", "N01" }, { "nurse_cell_name", "内科病区" },
                { "bed_no", "2301015" }, { "sex_code", "M" }, { "in_date", new DateTime(2026, 12, 1, 8, 30, 0) },
                { "birthday", new DateTime(1980, 1, 1) }, { "tot_cost", 1234.56m }, { "own_cost", 100.5m },
            };
            // extra holds name and value pairs; ("out_date", d, "birthday", b) adds out_date and
            // replaces the default birthday. An odd count throws when it reads the missing value.
            for (int i = 0; i < extra.Length; i += 2) values[(string)extra[i]] = extra[i + 1];
            Insert("fin_ipr_inmaininfo", values);
        }
    }
}
