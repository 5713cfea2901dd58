/*
 * Runs one parameterized query per call on a new connection and returns all of its rows in a
 * DataTable; the using blocks dispose the connection afterwards.
 */
using System.Data;
using System.Web.Configuration;
using Npgsql;

namespace Beldatra.Sysatro.CAS.Domain.Connection
{
    /// <summary>
    /// Reads from the PostgreSQL database that the "PharmacyStore" connection string in
    /// Web.config names.
    /// </summary>
    public static class DBConnection
    {
        public static DataTable GetDataTable(string sql, params NpgsqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection con = new NpgsqlConnection(WebConfigurationManager.ConnectionStrings["PharmacyStore"].ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
            {
                cmd.Parameters.AddRange(parameters);
                // Fill opens the still-closed connection itself and closes it again, so no
                // explicit Open call is needed.
                new NpgsqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }
    }
}
