// Stand-in for the hospital framework's data access base class (not served by any registry).
// It hands on to PostgreSQL through Npgsql; the connection string comes from DOCTORSADVICE_DB.
using System;
using System.Data;
using Npgsql;

namespace Neusoft.FrameWork.Management
{
    public class Database
    {
        public string Err = "";
        public string ErrCode = "";
        public string ProgressBarText = "";
        public int ProgressBarValue;

        /// <summary>The reader of the last ExecQuery; closing it closes its connection.</summary>
        public IDataReader Reader;

        private static string ConnectionString
        {
            get { return Environment.GetEnvironmentVariable("DOCTORSADVICE_DB"); }
        }

        /// <summary>Runs the query and leaves its reader open in Reader: 0, or -1 with Err set.</summary>
        public int ExecQuery(string sql)
        {
            NpgsqlConnection connection = null;
            try
            {
                connection = new NpgsqlConnection(ConnectionString);
                connection.Open();
                this.Reader = new NpgsqlCommand(sql, connection).ExecuteReader(CommandBehavior.CloseConnection);
                return 0;
            }
            catch (Exception e)
            {
                if (connection != null) connection.Dispose();
                this.Err = e.Message;
                return -1;
            }
        }

        public void WriteErr()
        {
            Console.Error.WriteLine(this.Err);
        }

        /// <summary>The database server's current time, read through a connection of its own.</summary>
        public DateTime GetDateTimeFromSysDateTime()
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                return (DateTime)new NpgsqlCommand("select localtimestamp", connection).ExecuteScalar();
            }
        }

        /// <summary>The age as text: whole years + "岁", under a year months + "月", under a month days + "天".</summary>
        public string GetAge(DateTime birthday, DateTime now)
        {
            int months = (now.Year - birthday.Year) * 12 + now.Month - birthday.Month;
            if (now.Day < birthday.Day) months--;
            if (months >= 12) return months / 12 + "岁";
            if (months >= 1) return months + "月";
            return (now.Date - birthday.Date).Days + "天";
        }
    }
}
