/*
 * Tests the file, folder, menu, union log and search label providers against
 * melvoza_test_files_menus, which FileAndMenuDatabase drops once for the class, while the
 * constructor resets DatabaseName before each test. NewFile and InsertMenu build the rows the
 * tests need; InsertMenu writes both a menu config row and a module menu row pointing at it. The
 * last two tests move DatabaseName to the plain-SQL side's database with UsePlainSqlDatabase, then
 * read back with SQL built from the generated table descriptors.
 */
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataTables;
using Xunit;

namespace MelvoZa.Tests.Data
{
    /// <summary>
    /// Built once for the class; its base constructor points DatabaseName at
    /// melvoza_test_files_menus and drops that database if it exists.
    /// </summary>
    public sealed class FileAndMenuDatabase : NewDatabase
    {
        public FileAndMenuDatabase() : base("melvoza_test_files_menus") { }
    }

    /// <summary>
    /// The file, menu, union log and search label tables through DataProviderManager.Instance and
    /// the SQL that the table descriptors build, against a new MariaDB database.
    /// </summary>
    [Collection(MariaDb.Name)]
    public class FileAndMenuProviderTests : IClassFixture<FileAndMenuDatabase>
    {
        public FileAndMenuProviderTests(FileAndMenuDatabase database)
        {
            MariaDb.UseDatabase(database.Database);
        }

        /// <summary>
        /// Each file gets a new FileGuid and both timestamps set, so several files can be inserted
        /// in one folder.
        /// </summary>
        private static DmsFileDataEntity NewFile(int folderId, string name) => new DmsFileDataEntity
        {
            FolderId = folderId, FileName = name, FileGuid = Guid.NewGuid().ToString(),
            FileCreateTime = DateTime.Now, FileModifyTime = DateTime.Now,
        };

        [Fact]
        public void ArchivedFileKeepsItsArchiveOperator()
        {
            var files = DataProviderManager.Instance.DmsFileDataProvider;
            // The file is read back after insert so it carries the stored key and values before it
            // is changed.
            var file = files.SelectByPrimaryKeys((int)files.Insert(NewFile(1, "archived.txt")));

            file.FileArchiveOperator = 42;
            file.FileArchiveTime = DateTime.Now;
            files.UpdateByPrimaryKeys(file);

            // Read again by key, so the assert checks that the update stored the archive operator.
            Assert.Equal(42, files.SelectByPrimaryKeys(file.FileId).FileArchiveOperator);
        }

        [Fact]
        public void FolderFilesAreFetchedFromEachLevelOfSubfolders()
        {
            var folders = DataProviderManager.Instance.DmsFolderDataProvider;
            folders.Insert(new DmsFolderDataEntity { FolderId = 8101, FolderParentFolderId = 1, FolderPath = @"1\8101" });
            folders.Insert(new DmsFolderDataEntity { FolderId = 8102, FolderParentFolderId = 8101, FolderPath = @"1\8101\8102" });
            // Three nested levels: 8101 under folder 1, 8102 under 8101, 8103 under 8102, each
            // holding one file.
            folders.Insert(new DmsFolderDataEntity { FolderId = 8103, FolderParentFolderId = 8102, FolderPath = @"1\8101\8102\8103" });
            var files = DataProviderManager.Instance.DmsFileDataProvider;
            foreach (var (folderId, name) in new[] { (8101, "a"), (8102, "b"), (8103, "c") })
                files.Insert(NewFile(folderId, name));

            // The second argument bounds the levels read: 2 gives 8101 and its child 8102, while 5
            // also reaches 8103; names are sorted because row order is not fixed.
            Assert.Equal(new[] { "a", "b" }, files.SelectFolderFiles(8101, 2).Select(f => f.FileName).OrderBy(n => n));
            Assert.Equal(new[] { "a", "b", "c" }, files.SelectFolderFiles(8101, 5).Select(f => f.FileName).OrderBy(n => n));
        }

        /// <summary>
        /// Writes a menu config for the module and type, then a module menu row linking that module
        /// and type to the new config id, and returns the id.
        /// </summary>
        private static int InsertMenu(string module, string type, int parentId)
        {
            var id = (int)DataProviderManager.Instance.DmsMenuConfigDataProvider.Insert(new DmsMenuConfigDataEntity
                { Command = "cmd-" + type, Type = type, ModeleType = module, ParentId = parentId });
            DataProviderManager.Instance.DmsModuleMenuDataProvider.Insert(new DmsModuleMenuDataEntity
                { ModuleId = module, TypeId = type, MenuId = id, SortNum = 1, IsShow = 1 });
            return id;
        }

        [Fact]
        public void MenuConfigsAreFoundByPlainModuleAndTypeNames()
        {
            var id = InsertMenu("payroll", "daily", 0);

            // Module and type are passed as plain names, and the lookup must find the single
            // config just linked.
            var menus = DataProviderManager.Instance.DmsMenuConfigDataProvider.GetMenuConfigTypeList("payroll", "daily");

            Assert.Equal(new[] { id }, menus.Select(m => m.Id));
        }

        [Fact]
        public void MenuConfigsOfAParentAreFilteredByTheirModuleName()
        {
            var id = InsertMenu("attendance", "monthly", 9001);
            // Same parent 9001 and type as the first menu but another module, so only the
            // attendance menu may come back.
            InsertMenu("leave", "monthly", 9001);

            var menus = DataProviderManager.Instance.DmsMenuConfigDataProvider.GetMenuConfigByParentId("9001", "monthly", "attendance");

            Assert.Equal(new[] { id }, menus.Select(m => m.Id));
        }

        [Fact]
        public void UnionLogOperationIdIsReadFromItsOwnColumn()
        {
            var common = MariaDb.UsePlainSqlDatabase();
            var logId = Guid.NewGuid().ToString("N");
            DataProviderManager.Instance.DmsUnionLogDataProvider.Insert(new DmsUnionLogDataEntity
                { LogId = logId, ObjectPath = @"1\2", OperationId = "op-7", CreateTime = DateTime.Now });
            var table = DataProviderManager.Instance.TABLE_dms_UnionLog;

            // The SQL is built only from the descriptor's quoted names, so reading op-7 shows the
            // operation id field names the column the provider wrote it to.
            var operation = common.ExecuteScalar($"SELECT {table.FIELD_operation_id_QUOTED} FROM {table.TABLE_NAME_QUOTED} WHERE {table.FIELD_log_id_QUOTED} = '{logId}'");

            Assert.Equal("op-7", operation);
        }

        [Fact]
        public void SearchLabelQueryFindsTheCreatedTable()
        {
            var common = MariaDb.UsePlainSqlDatabase();
            DataProviderManager.Instance.DmsSearchLabelDataProvider.Insert(new DmsSearchLabelDataEntity { LabelName = "label", CreateTime = DateTime.Now });
            var table = new TABLE_dms_searchLabel(' ', ' ', ' ', ' ');

            // The descriptor's quoted table name must name the table the provider wrote into, or
            // the query fails or counts no row.
            Assert.True(Convert.ToInt32(common.ExecuteScalar($"SELECT COUNT(*) FROM {table.TABLE_NAME_QUOTED}")) > 0);
        }
    }
}
