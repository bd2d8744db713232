/*
 * Returns the SQL that lists table names for a database kind. The "PostgresSQL" key gets the
 * public-schema query. Every other string, "SQLServer" included, gets the INFORMATION_SCHEMA
 * base-table query. Both queries sort by name.
 */
using PHIFunctionLibrary.Libs;

namespace SmartView
{
    public static class SVDBUF
    {
        public static string GetTableNameQuery(string DBName)
        {
            string tmp = "";
            switch (DBName)
            {
                case "PostgresSQL":
                    tmp = "SELECT table_name FROM information_schema.tables WHERE table_schema = 'public' ORDER BY table_name";
                    break;
                case "SQLServer":
                    tmp = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME";
                    break;
                default:
                    tmp = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME";
                    break;
            }
            return tmp;
        }
    }
}
