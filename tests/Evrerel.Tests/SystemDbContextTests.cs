/*
 * Runs integration tests against the PostgreSQL server named by EVREREL_DB, on a database called
 * evrerel_tests. xUnit makes a new instance for each test, so the constructor drops and recreates
 * that database before every test. Most tests write with one context and read back with another,
 * so the values they assert come from the database and not from the first context's tracked
 * objects. They cover navigation inserts, array and date round trips, the archive step for a queue
 * row, a unique index, and the TableLayoutView catalog query.
 */
using System;
using System.Linq;
using Evrerel.Queue;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using Xunit;

namespace Evrerel.Tests
{
    /// <summary>
    /// Runs against the PostgreSQL server that EVREREL_DB names, each test on a fresh database.
    /// </summary>
    public class SystemDbContextTests
    {
        public SystemDbContextTests()
        {
            // This context only drops and recreates the schema; it is disposed before the test
            // body runs.
            using var context = NewContext();
            context.Database.EnsureDeleted();
            context.Database.EnsureCreated();
        }

        /// <summary>
        /// Each call returns a new context that the caller must dispose.
        /// </summary>
        private static SystemDbContext NewContext()
        {
            var connection = new NpgsqlConnectionStringBuilder(
                Environment.GetEnvironmentVariable("EVREREL_DB") ?? "Host=localhost;Username=postgres;Password=postgres")
            { Database = "evrerel_tests" };
            return new SystemDbContext(new DbContextOptionsBuilder<SystemDbContext>().UseNpgsql(connection.ConnectionString).Options);
        }

        [Fact]
        public void Linked_rows_read_back_with_their_navigations()
        {
            using (var context = NewContext())
            {
                var group = new SystemGroup { Name = "admins" };
                // Only the root entities are added; EF inserts the rule, the layout's column and
                // the group through their navigation properties.
                context.SequenceValue.Add(new SequenceValue { Rule = new SequenceRule { Code = "SO", Name = "sales" }, LastValue = 7 });
                context.TableLayout.Add(new TableLayout
                {
                    SystemCatalogId = "cat", TableName = "Company", TableDescription = "", Memo = "",
                    Columns = new() { new TableLayoutDetail { ColName = "Code", ColOrder = 2, Description = "", ColType = "text" } },
                });
                context.SystemGroupUser.Add(new SystemGroupUser { SystemUserId = "u1", Group = group });
                context.SaveChanges();
            }

            using (var context = NewContext())
            {
                // Include loads the related row in the same query; the new context has no tracked
                // rows it could link to instead.
                Assert.Equal("SO", context.SequenceValue.Include(v => v.Rule).Single().Rule.Code);
                Assert.Equal("Code", context.TableLayout.Include(l => l.Columns).Single().Columns.Single().ColName);
                Assert.Equal("admins", context.SystemGroupUser.Include(u => u.Group).Single().Group.Name);
            }
        }

        [Fact]
        public void CodeLog_and_Attachment_read_back_as_built()
        {
            // The attachment is built outside the context so that its generated Id and expiry can
            // be compared with the stored copy later.
            var attachment = new Attachment("form1", 2, "/files", "a.pdf", ".pdf", "user1");
            using (var context = NewContext())
            {
                // Code is a string array, which Npgsql maps to a PostgreSQL array column.
                context.CodeLog.Add(new CodeLog { CodeRuleId = "rule", Code = new[] { "A001", "A002" }, Qty = 2 });
                context.Attachment.Add(attachment);
                context.SaveChanges();
            }

            using (var context = NewContext())
            {
                Assert.Equal(new[] { "A001", "A002" }, context.CodeLog.Single().Code);
                var stored = context.Attachment.Single();
                // The midnight expiry compares equal after the round trip because the column
                // stores no time zone.
                Assert.Equal((attachment.Id, attachment.FormId, attachment.FormDetailId, attachment.Position, attachment.FileName, attachment.OriginalName, attachment.ExpireTime, attachment.CreateUser),
                             (stored.Id, stored.FormId, stored.FormDetailId, stored.Position, stored.FileName, stored.OriginalName, stored.ExpireTime, stored.CreateUser));
            }
        }

        [Fact]
        public void QueueSP_archived_with_ToHistory_moves_to_the_history_table()
        {
            using (var context = NewContext())
            {
                // The row is saved already marked Processed, so the history copy is expected to
                // carry that status.
                context.QueueSP.Add(new QueueSP
                {
                    CompanyId = "c1", SourceCode = "PO", SourceId = "s1", SourceDetailId = "d1", FlowType = "f",
                    SP = "call done()", Error = "", Status = QueueStatus.Processed, UpdateTime = DateTime.Now,
                });
                context.SaveChanges();
            }

            using (var context = NewContext())
            {
                // A fresh context reads the row back before archiving it, as a worker would.
                var queue = context.QueueSP.Single();
                context.QueueSPHistory.Add(queue.ToHistory());
                context.QueueSP.Remove(queue);
                context.SaveChanges();
            }

            using (var context = NewContext())
            {
                // One SaveChanges both inserted the history row and deleted the queue row.
                Assert.Empty(context.QueueSP);
                Assert.Equal(QueueStatus.Processed, context.QueueSPHistory.Single().Status);
            }
        }

        [Fact]
        public void Unique_index_refuses_a_repeated_code()
        {
            using var context = NewContext();
            // The first rule is saved on its own, so the clash comes from the second save alone.
            context.CodeRule.Add(new CodeRule { Code = "PO", Name = "first" });
            context.SaveChanges();
            context.CodeRule.Add(new CodeRule { Code = "PO", Name = "second" });

            // The database rejects the duplicate code, and EF reports it as a DbUpdateException.
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        [Fact]
        public void TableLayoutView_describes_a_table_from_the_catalog()
        {
            using var context = NewContext();
            // This TableLayout row is what supplies "cat" as SystemCatalogId for the CodeRule
            // columns in the view.
            context.TableLayout.Add(new TableLayout { SystemCatalogId = "cat", TableName = "CodeRule", TableDescription = "", Memo = "" });
            context.SaveChanges();

            var rows = context.TableLayoutView.Where(v => v.TableName == "CodeRule").OrderBy(v => v.ColOrder).ToList();

            // The expected columns come from the EF model, so the check follows any change to
            // CodeRule's properties.
            var columns = context.Model.FindEntityType(typeof(CodeRule))!.GetProperties().Select(p => p.GetColumnName()).ToList();
            Assert.Equal(columns.OrderBy(c => c), rows.Select(r => r.ColName).OrderBy(c => c));
            // Each ColOrder appears only once, which rules out columns repeated by a join.
            Assert.Equal(rows.Select(r => r.ColOrder).Distinct().Count(), rows.Count);
            // Description comes from the table's comment, which is the same on every row.
            Assert.All(rows, r => Assert.Equal(("cat", "编码规则"), (r.SystemCatalogId, r.Description)));
            // Id is the only column marked as part of the primary key.
            Assert.Equal(new[] { "Id" }, rows.Where(r => r.PrimaryKey == "YES").Select(r => r.ColName));
            Assert.Equal("Id", rows[0].ColName);
            var code = rows.Single(r => r.ColName == "Code");
            // The Code column's comment, its length limit of 40 and its NOT NULL setting all come
            // from the column definition.
            Assert.Equal(("代码", 40, "NO"), (code.ColDescription, code.ColSize, code.AllowNull));
            // No table exists for TableLayoutView, so the catalog lists no rows under its name.
            Assert.DoesNotContain(context.TableLayoutView, v => v.TableName == nameof(TableLayoutView));
        }
    }
}
