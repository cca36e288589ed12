/*
 * Configures Entity Framework migrations for Context.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using webUygulamasi.Models.Siniflar;

namespace webUygulamasi.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<webUygulamasi.Models.Siniflar.Context>
    {
        public Configuration()
        {
            // Lets EF change the schema to match the model classes without hand-written migration
            // classes.
            AutomaticMigrationsEnabled = true;
            
        }

        /// <summary>
        /// Runs after migrations are applied; the body is empty, so it inserts no rows.
        /// </summary>
        protected override void Seed(Context context)
        {
    
        }
        

    }
}
