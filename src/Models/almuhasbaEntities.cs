/*
 * An Entity Framework context that exposes one DbSet per table of the accounting and stock model.
 * Queries and inserts on these sets go through a single context instance, which tracks the
 * entities it loads until SaveChanges writes them back. The model is not built from these classes
 * by convention. The mapping metadata must come from the connection string named in configuration,
 * and OnModelCreating throws if EF ever falls back to Code First.
 */
namespace Almuhasba.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class almuhasbaEntities : DbContext
    {
        /// <summary>
        /// Looks up the connection string named almuhasbaEntities in the application configuration.
        /// The context cannot be used if that entry is missing.
        /// </summary>
        public almuhasbaEntities()
            : base("name=almuhasbaEntities")
        {
        }
    
        /// <summary>
        /// EF calls this only when it builds the model from code. Throwing here makes a missing or
        /// wrong metadata setup fail loudly, instead of quietly producing a convention-based model
        /// and schema.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<area> areas { get; set; }
        public DbSet<book> books { get; set; }
        public DbSet<book_item> book_item { get; set; }
        public DbSet<category> categories { get; set; }
        public DbSet<chatha> chathas { get; set; }
        public DbSet<commodity_input> commodity_input { get; set; }
        public DbSet<commodity_output> commodity_output { get; set; }
        public DbSet<contractor> contractors { get; set; }
        public DbSet<contractor_expense> contractor_expense { get; set; }
        public DbSet<deduction> deductions { get; set; }
        public DbSet<discount> discounts { get; set; }
        public DbSet<dry> dries { get; set; }
        public DbSet<fixation> fixations { get; set; }
        public DbSet<germination_in_lab> germination_in_lab { get; set; }
        public DbSet<germination_result> germination_result { get; set; }
        public DbSet<invoice> invoices { get; set; }
        public DbSet<invoice_number> invoice_number { get; set; }
        public DbSet<payment> payments { get; set; }
        public DbSet<premium> premiums { get; set; }
        public DbSet<produce_item> produce_item { get; set; }
        public DbSet<product_after_pack> product_after_pack { get; set; }
        public DbSet<product_issue_for_pack> product_issue_for_pack { get; set; }
        public DbSet<purchase_order> purchase_order { get; set; }
        public DbSet<purchase_weight_calculate> purchase_weight_calculate { get; set; }
        public DbSet<rate_list> rate_list { get; set; }
        public DbSet<sale_invoice> sale_invoice { get; set; }
        public DbSet<scheme> schemes { get; set; }
        public DbSet<store> stores { get; set; }
        public DbSet<store_commodity> store_commodity { get; set; }
        public DbSet<sub_category> sub_category { get; set; }
        public DbSet<sub_invoice> sub_invoice { get; set; }
        public DbSet<supplier> suppliers { get; set; }
        public DbSet<warehouse> warehouses { get; set; }
        public DbSet<weight_after_production> weight_after_production { get; set; }
        public DbSet<pack_expense> pack_expense { get; set; }
    }
}
