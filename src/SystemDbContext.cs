/*
 * Maps the system entities to PostgreSQL tables through one DbSet per entity, with the provider
 * and connection supplied from outside. Every DateTime property becomes a timestamp column without
 * a time zone. TableLayoutView is the only set with no table behind it: its rows come from a SQL
 * query over the information_schema catalog, left-joined to TableLayout for the catalog id, so
 * reading it reflects whatever schema the context created.
 */
using Evrerel.Queue;
using Microsoft.EntityFrameworkCore;
using System;

namespace Evrerel
{
    /// <summary>
    /// 系统数据库上下文。The caller chooses the connection through the options, for example
    /// UseNpgsql.
    /// </summary>
    public class SystemDbContext : DbContext
    {
        /// <summary>
        /// One row for every column of every table in the current schema, read from PostgreSQL's
        /// catalog; flags come as YES or NO, and NULL as '' or 0.
        /// </summary>
        private const string TableLayoutViewSql = """
            SELECT c.table_name || '.' || c.column_name AS "Id",
                   COALESCE(l."SystemCatalogId", '') AS "SystemCatalogId",
                   c.table_name::text AS "TableName",
                   COALESCE(obj_description(format('%I.%I', c.table_schema, c.table_name)::regclass, 'pg_class'), '') AS "Description",
                   c.ordinal_position::int AS "ColOrder",
                   c.column_name::text AS "ColName",
                   c.is_identity::text AS "ColId",
                   CASE WHEN k.column_name IS NULL THEN 'NO' ELSE 'YES' END AS "PrimaryKey",
                   c.data_type::text AS "ColType",
                   COALESCE(c.character_maximum_length, 0)::int AS "ColSize",
                   COALESCE(c.numeric_precision, 0)::int AS "ColLength",
                   COALESCE(c.numeric_scale, 0)::int AS "DecimalLength",
                   c.is_nullable::text AS "AllowNull",
                   COALESCE(c.column_default, '')::text AS "DefaultValue",
                   COALESCE(col_description(format('%I.%I', c.table_schema, c.table_name)::regclass, c.ordinal_position::int), '') AS "ColDescription"
            FROM information_schema.columns c
            JOIN information_schema.tables t
              ON t.table_schema = c.table_schema AND t.table_name = c.table_name AND t.table_type = 'BASE TABLE'
            LEFT JOIN "TableLayout" l ON l."TableName" = c.table_name
            LEFT JOIN (SELECT u.table_schema, u.table_name, u.column_name
                       FROM information_schema.table_constraints p
                       JOIN information_schema.key_column_usage u
                         ON u.constraint_schema = p.constraint_schema AND u.constraint_name = p.constraint_name
                        AND u.table_name = p.table_name
                       WHERE p.constraint_type = 'PRIMARY KEY') k
              ON k.table_schema = c.table_schema AND k.table_name = c.table_name AND k.column_name = c.column_name
            WHERE c.table_schema = current_schema()
            """;

        /// <summary>
        /// All configuration, the provider included, comes in through the options; the example and
        /// the tests build them with UseNpgsql and a connection string.
        /// </summary>
        public SystemDbContext(DbContextOptions<SystemDbContext> options) : base(options)
        {
        }

        public DbSet<Attachment> Attachment { get; set; }
        public DbSet<CodeLog> CodeLog { get; set; }
        public DbSet<CodeRule> CodeRule { get; set; }
        public DbSet<CodeValue> CodeValue { get; set; }
        public DbSet<ColumnDescription> ColumnDescription { get; set; }
        public DbSet<Company> Company { get; set; }
        public DbSet<LeftMenu> LeftMenu { get; set; }
        public DbSet<LicenseConfig> LicenseConfig { get; set; }
        public DbSet<MenuComputerWhiteList> MenuComputerWhiteList { get; set; }
        public DbSet<MultiLanguage> MultiLanguage { get; set; }
        public DbSet<PermissionType> PermissionType { get; set; }
        public DbSet<SCMultiLanguage> SCMultiLanguage { get; set; }
        public DbSet<SequenceRule> SequenceRule { get; set; }
        public DbSet<SequenceValue> SequenceValue { get; set; }
        public DbSet<SystemCatalog> SystemCatalog { get; set; }
        public DbSet<SystemGroup> SystemGroup { get; set; }
        public DbSet<SystemGroupPermission> SystemGroupPermission { get; set; }
        public DbSet<SystemGroupUser> SystemGroupUser { get; set; }
        public DbSet<SystemLog> SystemLog { get; set; }
        public DbSet<SystemParameter> SystemParameter { get; set; }
        public DbSet<SystemParameterType> SystemParameterType { get; set; }
        public DbSet<SystemTableDefine> SystemTableDefine { get; set; }
        public DbSet<TableLayout> TableLayout { get; set; }
        public DbSet<TableLayoutDetail> TableLayoutDetail { get; set; }
        public DbSet<TopMenu> TopMenu { get; set; }
        public DbSet<UserHabit> UserHabit { get; set; }
        public DbSet<UserOpPermission> UserOpPermission { get; set; }
        public DbSet<QueueSP> QueueSP { get; set; }
        public DbSet<QueueSPHistory> QueueSPHistory { get; set; }
        public DbSet<QueueSync> QueueSync { get; set; }
        public DbSet<QueueSyncHistory> QueueSyncHistory { get; set; }
        /// <summary>
        /// Rows are read from TableLayoutViewSql, and each row's Id is "table.column". When two
        /// TableLayout rows share a TableName, the left join returns every column of that table
        /// twice.
        /// </summary>
        public DbSet<TableLayoutView> TableLayoutView { get; set; }

        /// <summary>
        /// The model fills DateTime columns from local times (DateTime.Now, DateTime.Today), so they
        /// are stored as they are, without a time zone.
        /// </summary>
        protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
        {
            // The entities fill their DateTime values from local clock values such as DateTime.Now
            // and DateTime.Today. A column without a time zone stores them as they are, so a
            // midnight expiry reads back as the same midnight.
            configurationBuilder.Properties<DateTime>().HaveColumnType("timestamp without time zone");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // ToTable(null) keeps EnsureCreated from creating a table for this entity. ToSqlQuery
            // makes EF wrap the SQL as a subquery, so LINQ filters and ordering compose on top of
            // it.
            modelBuilder.Entity<TableLayoutView>().ToTable((string?)null).ToSqlQuery(TableLayoutViewSql);
        }
    }
}
