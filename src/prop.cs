/*
 * Exposes a static SQL Server connection string using integrated Windows authentication.
 */
using System.Data.SqlClient;


namespace Climate_toolkit
{
    class prop
    {
       
        public prop()
        {
            
        }
        
       
       public static string sqlConnString = "server=(local);database=Test_CSV_impex;Trusted_Connection=True";
        
    }
}
