namespace BrataVan
{
    /// <summary>
    /// The connection string every DataAccess call opens; the main window sets it from
    /// database.txt.
    /// </summary>
    public static class DBName
    {
        public static string connectionString = "";
    }
}
