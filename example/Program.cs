/*
 * Builds a demo database from scratch, stores one menu, one group and that group's permission on
 * the menu, then reads the permission back through a subclass of AbstractOPermission and prints
 * its flags. It then saves an attachment and prints its expiry, and moves a processed queue row
 * into its history table. It ends by printing the column catalog of one table through
 * TableLayoutView.
 */
using System;
using System.Linq;
using Evrerel;
using Evrerel.Models.System.EF;
using Evrerel.Queue;
using Microsoft.EntityFrameworkCore;
using Npgsql;

// The same setting as the tests (EVREREL_DB), on a database of the example's own, made afresh.
var connection = new NpgsqlConnectionStringBuilder(
    Environment.GetEnvironmentVariable("EVREREL_DB") ?? "Host=localhost;Username=postgres;Password=postgres")
{ Database = "evrerel_example" };
// The connection string comes from EVREREL_DB or a local default, but the database name is always
// replaced with evrerel_example.
using var db = new SystemDbContext(new DbContextOptionsBuilder<SystemDbContext>().UseNpgsql(connection.ConnectionString).Options);
// Dropping and then recreating the database makes each run start empty, so the row counts printed
// further down do not grow from run to run.
db.Database.EnsureDeleted();
db.Database.EnsureCreated();

// A menu, a group, and the group's permission on the menu: View, Edit and Export.
var menu = new LeftMenu { SystemCatalogId = "erp", Code = "SalesOrder", Name = "Sales orders", PageIndex = 3, IsDisplay = true };
var group = new SystemGroup { SystemCatalogId = "erp", Name = "Sales", Enabled = true };
// Parse sets bit (position − 1) for each position, so positions 1 and 3 would give 5.
int[] positions = PermissionTools.DefaultPermissionTypes
    .Where(t => t.Name is "View" or "Edit" or "Export").Select(t => t.Position).ToArray();
// The permission row takes group.Id and menu.Id before anything is saved, so both Ids must already
// be set when the objects are built.
db.AddRange(menu, group, new SystemGroupPermission
{
    SystemCatalogId = "erp", SystemGroupId = group.Id, LeftMenuId = menu.Id, PageCode = menu.Code,
    Permission = PermissionTools.Parse(positions),
});
db.SaveChanges();

// Permission and PageIndex stay 0 until SetMainAction has loaded a page.
var page = new GroupPagePermission(db, group.Id);
page.SetMainAction("SalesOrder");
Console.WriteLine($"Page SalesOrder (menu order {page.PageIndex}), permission {page.Permission}:");
Console.WriteLine($"  CanRead {page.CanRead}, CanAdd {page.CanAdd}, CanEdit {page.CanEdit}, CanDelete {page.CanDelete}, CanObsolete {page.CanObsolete}");
Console.WriteLine($"  CanConfirm {page.CanConfirm}, CanCancelConfirm {page.CanCancelConfirm}, CanSendApproval {page.CanSendApproval}, CanPrint {page.CanPrint}, CanExport {page.CanExport}");

// This short constructor sets the expiry to midnight seven days ahead.
var attachment = new Attachment("SO-0001", 1, "/files/sales", "contract.pdf", ".pdf", "admin");
db.Attachment.Add(attachment);
db.SaveChanges();
Console.WriteLine($"Attachment {attachment.FileName} expires {attachment.ExpireTime:yyyy-MM-dd HH:mm}");

var queue = new QueueSP
{
    CompanyId = "C01", SourceCode = "SalesOrder", SourceId = "SO-0001", SourceDetailId = "", FlowType = "Approval",
    SP = "sales_order_approved", Error = "",
};
db.QueueSP.Add(queue);
db.SaveChanges();
// The row's new status and update time are set before ToHistory, so the history copy keeps them.
queue.Status = QueueStatus.Processed;
queue.UpdateTime = DateTime.Now;
// The history row gets its own Id. Adding it and removing the queue row in one SaveChanges moves
// the row in a single save, which leaves 0 QueueSP rows and 1 history row.
db.QueueSPHistory.Add(queue.ToHistory());
db.QueueSP.Remove(queue);
db.SaveChanges();
Console.WriteLine($"QueueSP rows: {db.QueueSP.Count()}, QueueSPHistory rows: {db.QueueSPHistory.Count()}");

Console.WriteLine("Data dictionary of SystemGroupPermission:");
// No TableLayout row names SystemGroupPermission, so SystemCatalogId comes back as '' on every
// line.
foreach (var column in db.TableLayoutView.Where(v => v.TableName == "SystemGroupPermission").OrderBy(v => v.ColOrder))
    Console.WriteLine($"  {column.ColOrder,2} {column.ColName,-16} {column.ColType,-28} size {column.ColSize,3} null {column.AllowNull,-3} pk {column.PrimaryKey,-3} {column.ColDescription}");

/// <summary>
/// The caller's part of AbstractOPermission: SetMainAction picks the page by its code, and
/// Permission is the value that the group stores for that page.
/// </summary>
class GroupPagePermission : AbstractOPermission
{
    /// <summary>
    /// The context is kept for the object's lifetime and is queried again on each SetMainAction.
    /// </summary>
    private readonly SystemDbContext db;
    private readonly string groupId;
    /// <summary>
    /// These two fields hold whatever the most recent SetMainAction loaded.
    /// </summary>
    private int permission;
    private int pageIndex;

    public GroupPagePermission(SystemDbContext db, string groupId)
    {
        this.db = db;
        this.groupId = groupId;
    }

    public override int Permission => permission;

    public override int PageIndex => pageIndex;

    public override void SetMainAction(string actionName)
    {
        // Single throws when the group has no row for this page code, or more than one.
        // AsNoTracking reads the row without adding it to the context's tracked entities.
        var stored = db.SystemGroupPermission.AsNoTracking().Single(p => p.SystemGroupId == groupId && p.PageCode == actionName);
        permission = stored.Permission;
        // Single also throws when the menu named by the stored LeftMenuId is missing.
        pageIndex = db.LeftMenu.Where(m => m.Id == stored.LeftMenuId).Select(m => m.PageIndex).Single();
    }

    /// <summary>
    /// The controller name is ignored, so a page is found by its code alone.
    /// </summary>
    public override void SetMainAction(string actionName, string controllerName) => SetMainAction(actionName);
}
