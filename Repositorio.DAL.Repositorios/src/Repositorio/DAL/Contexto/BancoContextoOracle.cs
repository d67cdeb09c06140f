/*
 * Entity Framework context for the tracking ("rastreamento") and maintenance ("manutencao")
 * tables. The constructors pick the connection, and OnModelCreating fixes table schemas and
 * shortened column names before any DbSet is queried. Entities not named in OnModelCreating keep
 * the default convention mapping.
 */
using System.Data.Common;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Contexto
{
    public class BancoContextoOracle : DbContext
    {
        /// <summary>
        /// Looks up the connection string named "ConnDB" in the application configuration.
        /// </summary>
        public BancoContextoOracle() : base("ConnDB")
        {

        }

        public BancoContextoOracle(string NameConnectionString) : base(NameConnectionString)
        {

        }

        /// <summary>
        /// Passing true makes the context own the connection, so disposing the context also
        /// disposes DbConn.
        /// </summary>
        public BancoContextoOracle(DbConnection DbConn) : base(DbConn, true)
        {

        }


        #region Global
        

       


        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {


            // Each entity is placed in an explicit schema; without this, EF would use its default
            // schema.
            modelBuilder.Entity<rastreadora_configuracao>().ToTable("rastreadora_configuracao", "rastreamento");
            modelBuilder.Entity<rastreadora_retorno>().ToTable("rastreadora_retorno", "rastreamento");
            modelBuilder.Entity<rastreadora_urlwebservice>().ToTable("rastreadora_urlwebservice", "rastreamento");
            modelBuilder.Entity<rastreadora_conta>().ToTable("rastreadora_conta", "rastreamento");
            modelBuilder.Entity<rastreadora_veiculo>().ToTable("rastreadora_veiculo", "rastreamento");

            // The table name is shortened because the entity name has 36 characters.
            modelBuilder.Entity<gerenciamentoservico_parametro_lista>().ToTable("gerenciamentoservico_par_lst", "manutencao");


            // Types<T>().Configure applies to T and any derived type; each renamed property name
            // runs over 30 characters (for example, horasdesabilitarautomaticamente has 31), so it
            // is mapped to a shorter column.
            modelBuilder.Types<gerenciamentoservico_parametro>()
            .Configure(c => {
                c.Property(e => e.horasdesabilitarautomaticamente).HasColumnName("horasdesabilitarauto");
            });

            modelBuilder.Types<rastreadora_configuracao>()
            .Configure(c => {
                c.Property(e => e.macroapigeocodebuscarlocalizacao).HasColumnName("macroapigeocodebuscarloc");
            });

            modelBuilder.Types<rastreadora_configuracao>()
            .Configure(c => {
                c.Property(e => e.separadorretornomensagemrastreadora).HasColumnName("separadorretmsgrastreadora");
            });

            modelBuilder.Types<rastreadora_configuracao>()
            .Configure(c => {
                c.Property(e => e.tipointervaloexecucaotelemetria).HasColumnName("tipointervaloexectelemetria");
            });

        }
        #endregion

        #region manutencao
        public DbSet<gerenciamentoservico> gerenciamentoservico { get; set; }
        public DbSet<gerenciamentoservico_parametro> gerenciamentoservico_parametro { get; set; }

        public DbSet<gerenciamentoservico_parametro_lista> gerenciamentoservico_parametro_lista { get; set; }

        public DbSet<logservico> logservico { get; set; }
        #endregion

        #region RASTREAMENTO
        public DbSet<rastreadora_configuracao> rastreadora_configuracao { get; set; }
        public DbSet<rastreadora_retorno> rastreadora_retorno { get; set; }
        public DbSet<rastreadora_urlwebservice> rastreadora_urlwebservice { get; set; }
        public DbSet<rastreadora_conta> rastreadora_conta { get; set; }
        public DbSet<rastreadora_veiculo> rastreadora_veiculo { get; set; }
        #endregion
    }
}
