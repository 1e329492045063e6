/*
 * Exercises the data providers reached through DataProviderManager.Instance against a MariaDB
 * database that ProvidersDatabase drops once before the class runs. Each test inserts its own rows
 * and reads them back through the same provider. The constructor points the process-wide
 * DatabaseName setting at that database before every test, because other classes in the MariaDB
 * collection and MariaDb.UsePlainSqlDatabase move it elsewhere. Tests on the plain-SQL side call
 * UsePlainSqlDatabase first, so NHibernate and plain SQL look at the same tables. Nothing is
 * removed between tests, so each test picks its own ids, keys or GUID markers to find only its own
 * rows.
 */
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Dto.Org;
using MelvoZa.SyncData.Model;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Exceptions;
using Xunit;

namespace MelvoZa.Tests.Data
{
    /// <summary>
    /// xUnit builds this fixture once for the class; the base constructor points DatabaseName at
    /// melvoza_test_providers and drops that database if it exists, so rows from an earlier run are
    /// gone.
    /// </summary>
    public sealed class ProvidersDatabase : NewDatabase
    {
        public ProvidersDatabase() : base("melvoza_test_providers") { }
    }

    /// <summary>
    /// The data providers as callers reach them, through DataProviderManager.Instance, against a
    /// new MariaDB database: NHibernate providers (AccessBase over DataAccessor) and plain-SQL ones
    /// (MySqlDataAccess from the factory that DataProviderFactoryBuilder made).
    /// </summary>
    [Collection(MariaDb.Name)]
    public class DataProviderManagerTests : IClassFixture<ProvidersDatabase>
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so DatabaseName is reset before every test,
        /// including after a test here has moved it with UsePlainSqlDatabase.
        /// </summary>
        public DataProviderManagerTests(ProvidersDatabase database)
        {
            MariaDb.UseDatabase(database.Database);
        }

        [Fact]
        public void NewDatabaseGetsTheTablesOfTheMappedEntities()
        {
            // SelectAll is called first so the data layer has been used once against this database
            // before TableExists looks in information_schema under PriroRo2Utility.DatabaseName.
            Assert.NotNull(DataProviderManager.Instance.SyncUserDataProvider.SelectAll());

            Assert.True(MariaDb.TableExists("sync_user"));
            // Only the sync user provider was called, yet the upgrade table must exist too, so the
            // tables come from the mapped entities as a whole and not from the provider used.
            Assert.True(MariaDb.TableExists("mobileterminalupgrade"));
        }

        [Fact]
        public void NHibernateProviderInsertsReadsUpdatesAndDeletesAnEntity()
        {
            var users = DataProviderManager.Instance.SyncUserDataProvider;
            var user = new SyncUserModel { Versions = 1, Type = 2, UserAccount = "zhangsan", UserName = "张三", SecLevel = "1" };

            // Insert returns the new key as object; the cast assumes an int key and is what
            // SelectByPrimaryKeys is then given.
            var id = (int)users.Insert(user);
            var read = users.SelectByPrimaryKeys(id);
            Assert.Equal("张三", read.UserName);

            read.UserName = "张三丰";
            users.UpdateByPrimaryKeys(read);
            // The name is read again through SelectByPrimaryKeys rather than taken from read, so
            // the assert checks what the update did.
            Assert.Equal("张三丰", users.SelectByPrimaryKeys(id).UserName);

            users.DeleteByPrimaryKeys(id);
            // After the delete, a lookup of the missing key returns null instead of throwing.
            Assert.Null(users.SelectByPrimaryKeys(id));
        }

        [Fact]
        public void PlainSqlProviderRunsItsSqlThroughMySqlDataAccess()
        {
            // The plain-SQL side stays bound to the database of the first
            // DataProviderManager.Instance in the process, so DatabaseName is moved there and that
            // database may hold rows from other tests.
            MariaDb.UsePlainSqlDatabase();
            var upgrades = DataProviderManager.Instance.MobileTerminalUpgradeDataProvider;
            // Eight hex digits from a new GUID tag both rows, so the final filter sees only this
            // test's rows in a shared database.
            var marker = Guid.NewGuid().ToString("N").Substring(0, 8);
            upgrades.Insert(new MobileTerminalUpgradeDataEntity { Version = "old-" + marker, AndroidUrl = "a", IosUrl = "i", Remark = "", Date = DateTime.Now });
            upgrades.Insert(new MobileTerminalUpgradeDataEntity { Version = "new-" + marker, AndroidUrl = "a", IosUrl = "i", Remark = "", Date = DateTime.Now });

            // Delete takes a raw WHERE fragment; it must remove only the old row.
            upgrades.Delete("version = 'old-" + marker + "'");

            // SelectAll(false) returns every row; after filtering on the marker exactly the new
            // version must remain, which shows the delete matched one row.
            Assert.Equal(new[] { "new-" + marker }, upgrades.SelectAll(false).Select(u => u.Version).Where(v => v.EndsWith(marker)));
        }

        [Fact]
        public void PlainSqlPagingWithoutSortOrderReturnsTheRequestedPage()
        {
            var common = MariaDb.UsePlainSqlDatabase();
            var marker = Guid.NewGuid().ToString("N").Substring(0, 8);
            foreach (var version in new[] { "p1-", "p2-" })
                DataProviderManager.Instance.MobileTerminalUpgradeDataProvider.Insert(new MobileTerminalUpgradeDataEntity { Version = version + marker, AndroidUrl = "a", IosUrl = "i", Remark = "", Date = DateTime.Now });

            // Page(n) runs the SQL that WrapPaging builds for page n with an empty sort order,
            // limited to the two marked rows.
            object Page(int pageNum) => common.ExecuteScalar(common.WrapPaging("mobileterminalupgrade", "version like '%" + marker + "'", "", pageNum, 1, 2, "version"));

            // With two matching rows, pages 1 and 2 must differ; a wrapper that ignored the page
            // number or always returned the first row would give equal values.
            Assert.NotEqual(Page(1), Page(2));
        }

        [Fact]
        public void FolderCreatorIsHandedOverOnlyUnderTheTopFolder()
        {
            var folders = DataProviderManager.Instance.DmsFolderDataProvider;
            folders.Insert(new DmsFolderDataEntity { FolderId = 7003, FolderPath = @"1\7002\7003", FolderCreateOperator = 41 });
            // The second folder's path holds 17002, which contains the text 7002, so the test
            // checks that only the whole path segment 7002 is matched.
            folders.Insert(new DmsFolderDataEntity { FolderId = 17003, FolderPath = @"1\17002\17003", FolderCreateOperator = 41 });

            // Hands folders under 7002 from creator 41 to 42; 7003 must change and 17003 must keep
            // 41.
            folders.AssignFolderCreator(42, "new owner", 41, 7002);

            Assert.Equal(42, folders.SelectByPrimaryKeys(7003).FolderCreateOperator);
            Assert.Equal(41, folders.SelectByPrimaryKeys(17003).FolderCreateOperator);
        }

        [Fact]
        public void FolderPublishesArePagedWithoutSortOrder()
        {
            var publishes = DataProviderManager.Instance.DmsFolderPublishDataProvider;
            publishes.Insert(new DmsFolderPublishDataEntity { PublishCode = "page-a", FolderId = 5005 });
            publishes.Insert(new DmsFolderPublishDataEntity { PublishCode = "page-b", FolderId = 5005 });

            // Asks for page 1 with one row and an empty sort order; the out total still counts
            // both rows of folder 5005.
            var page = publishes.Select("a.FolderId = 5005", 1, 1, "", out var total, null);

            Assert.Equal(2, total);
            Assert.Single(page);
        }

        [Fact]
        public void FileWithoutVersionsHasTotalSizeZero()
        {
            // A file id with no version rows gives a total size of 0, not null and not an
            // exception.
            Assert.Equal(0, DataProviderManager.Instance.DmsFileVerDataProvider.GetFileTotalSizeByFileIdAndOther(987654));
        }

        [Fact]
        public void MissingRowReadsAsNullAndIsNotUpdated()
        {
            var users = DataProviderManager.Instance.SyncUserDataProvider;

            Assert.Null(users.SelectByPrimaryKeys(987654));
            // Updating a key with no row makes NHibernate raise StaleStateException; ThrowsAny
            // also accepts types derived from it.
            Assert.ThrowsAny<StaleStateException>(() => users.UpdateByPrimaryKeys(new SyncUserModel { Id = 987654, UserName = "nobody" }));
        }

        [Fact]
        public void SyncedUsersAreCleared()
        {
            var users = DataProviderManager.Instance.SyncUserDataProvider;
            var id = (int)users.Insert(new SyncUserModel { Versions = 1, Type = 2, UserAccount = "lisi", UserCode = "u-lisi", UserName = "李四", SecLevel = "1" });

            // Delete with no arguments clears the synced users; only this test's row is checked,
            // since other rows may differ from run to run.
            users.Delete();

            Assert.Null(users.SelectByPrimaryKeys(id));
        }

        [Fact]
        public void DuplicateKeyIsRefusedByTheDatabase()
        {
            var departments = DataProviderManager.Instance.SyncDepartmentDataProvider;
            var id = departments.Insert(new SyncDepartmentModel { DeptCode = "d1", DeptName = "研发部" });

            // The second insert reuses the first key explicitly, so the database refuses it and
            // NHibernate wraps the driver's duplicate-key MySqlException in a GenericADOException.
            var error = Assert.Throws<GenericADOException>(() => departments.Insert(new SyncDepartmentModel { DeptCode = "d2", DeptName = "市场部" }, id));
            Assert.Equal((int)MySqlErrorCode.DuplicateKeyEntry, Assert.IsType<MySqlException>(error.InnerException).Number);
        }

        [Fact]
        public void UnionTasksOfAPlanArePagedAndItsFirstSyncTaskIsFound()
        {
            var tasks = DataProviderManager.Instance.DmsUnionTaskDataProvider;
            // Only the middle of the three tasks (i == 1) is the first sync, so a lookup that took
            // the earliest or latest row by insert order would fail the last assert.
            for (var i = 0; i < 3; i++)
                tasks.Insert(new DmsUnionTaskDataEntity { PlanId = 4711, IsFirstSync = i == 1, TaskStartDate = DateTime.Now, ErrorMsg = "" });

            // Page 1 of size 2 returns two tasks while the out total counts all three of plan
            // 4711.
            Assert.Equal(2, tasks.GetSyncFileLogByTaskId(1, 2, 4711, null, out var total).Count);
            Assert.Equal(3, total);
            Assert.True(tasks.SelectFirstTaskByPlanId(4711).IsFirstSync);
        }

        [Fact]
        public void PlanStaticsOfAPlanAreFoundWhateverTheStatusAsked()
        {
            var statics = DataProviderManager.Instance.FtoPlanStaticsDataProvider;
            statics.Insert(new FtoPlanStaticsDataEntity { PlanId = 4712, StartTime = "first", EndTime = DateTime.Now });
            statics.Insert(new FtoPlanStaticsDataEntity { PlanId = 4713, StartTime = "other", EndTime = DateTime.Now });

            // Neither row sets a status, yet asking for status 2 still returns plan 4712's row,
            // and plan 4713's row is left out.
            Assert.Equal(new[] { "first" }, statics.GetTaskByPlanIdAndStatus(4712, 2).Select(s => s.StartTime));
        }

        [Fact]
        public void PluginInstallLogIsReadAndDeletedByItsKey()
        {
            // The mappings create no dms_pluginInstallLog table.
            var common = MariaDb.UsePlainSqlDatabase();
            // The column names must be the ones the provider's SQL uses, or its insert and lookups
            // fail.
            common.ExecuteScalar("CREATE TABLE IF NOT EXISTS dms_pluginInstallLog (id int AUTO_INCREMENT PRIMARY KEY, install_IpAdress varchar(50), target_Version varchar(50), " +
                "plugin_type int, install_status int, install_remark varchar(500), before_installTime datetime, last_installTime datetime)");
            var logs = DataProviderManager.Instance.DmsPluginInstallLogDataProvider;
            foreach (var version in new[] { "1.0", "2.0" })
                logs.Insert(new DmsPluginInstallLogDataEntity { InstallIpAdress = "10.0.0.9", TargetVersion = version, PluginType = 2, InstallRemark = "v" + version, BeforeInstallTime = DateTime.Now });

            // The key is address, target version and plugin type; the two rows differ only in
            // version, so the delete must leave the 2.0 row.
            logs.DeleteByPrimaryKeys("10.0.0.9", "1.0", 2);

            Assert.Null(logs.SelectByPrimaryKeys("10.0.0.9", "1.0", 2));
            Assert.Equal("v2.0", logs.SelectByPrimaryKeys("10.0.0.9", "2.0", 2).InstallRemark);
        }

        [Fact]
        public void DeletedFavouriteIsMarkedDeleted()
        {
            var favourites = DataProviderManager.Instance.InWriterFavoriteDataProvider;
            var id = (int)favourites.Insert(new IWFavoriteDataEntity { Name = "收藏", Created = DateTime.Now });

            // The favourite is not removed: the row can still be read and its Status becomes 1.
            favourites.DelFavAndFavDir(id);

            Assert.Equal(1, favourites.SelectByPrimaryKeys(id).Status);
        }

        [Fact]
        public void DeletingAStringResourceKeepsItsOtherLanguages()
        {
            var resources = DataProviderManager.Instance.DmsStringResourceDataProvider;
            resources.Insert(new DmsStringResourceDataEntity { InstanceId = 1, SrName = "title", LangCode = "zh-cn", SrValue = "标题" });
            resources.Insert(new DmsStringResourceDataEntity { InstanceId = 1, SrName = "title", LangCode = "en", SrValue = "Title" });

            // The key includes the language code, so deleting zh-cn must leave the en row of the
            // same name.
            resources.DeleteByPrimaryKeys(1, "title", "zh-cn");

            Assert.Null(resources.SelectByPrimaryKeys(1, "title", "zh-cn"));
            Assert.Equal("Title", resources.SelectByPrimaryKeys(1, "title", "en").SrValue);
        }

        [Fact]
        public void FolderPermissionMovesToANewOwnerWhoAlreadyHoldsOne()
        {
            var permissions = DataProviderManager.Instance.DmsFolderUserPermissionDataProvider;
            permissions.Insert(new DmsFolderUserPermissionDataEntity { FolderId = 7, UserId = 1, PermPermission = 1 });
            permissions.Insert(new DmsFolderUserPermissionDataEntity { FolderId = 7, UserId = 2, PermPermission = 2 });

            // Moves folder 7's permission from user 1 to user 2, who already holds permission 2:
            // user 1's row goes and user 2's row takes user 1's value 1.
            permissions.ChangeFolderPermOwner(7, 1, 2);

            Assert.Null(permissions.SelectByPrimaryKeys(7, 1));
            Assert.Equal(1, permissions.SelectByPrimaryKeys(7, 2).PermPermission);
        }

        [Fact]
        public void UserOfADepartmentWithTwoPositionsIsInItAndIsChangedWithoutACode()
        {
            var department = new DepartmentModel { Name = "研发部", Code = "rd" };
            var main = new PositionModel { Name = "研发部" };
            // Create fills in the ID of the department and of the main position passed in, which
            // the following calls then use.
            DataProviderManager.Instance.DepartmentDataProvider.Create(department, main);
            DataProviderManager.Instance.PositionDataProvider.Create(new PositionModel { Name = "工程师", ParentId = main.ID });
            var users = DataProviderManager.Instance.UserDataProvider;
            // The user's main department and only position are the ones just created, which is
            // what IsUserInDepartment then finds.
            users.Create(null, new UserCreateInfo { Account = "lisi", Name = "李四", Password = "pw", Lang = "zh-cn", MainDid = department.ID,
                MainPositionId = main.ID, UserPositions = new List<string> { main.ID }, UserGroups = new List<string>() });
            var id = users.GetUserByAccount("lisi").ID;

            Assert.True(DataProviderManager.Instance.DepartmentDataProvider.IsUserInDepartment(id, department.ID, false));
            // The change carries no code and an empty position list, and the name must still be
            // stored.
            users.ChangeInfo(null, new UserChangeInfo { ID = id, Name = "李四四", UserPositions = new List<UserPositionDto>() });
            Assert.Equal("李四四", users.GetUserByAccount("lisi").Name);
        }

        [Fact]
        public void ExternalUsersAreFoundOnlyWhenTheyAreToBeDisplayed()
        {
            var users = DataProviderManager.Instance.UserDataProvider;
            // Two users with the ext- prefix, one with the normal role and one with the external
            // role.
            foreach (var (account, role) in new[] { ("ext-in", UserRole.Normal), ("ext-out", UserRole.ExternalUser) })
                users.Insert(new UserModel { ID = Guid.NewGuid().ToString(), Account = account, Password = "pw", Name = account, Role = (int)role,
                    CreateTime = DateTime.Now, PasswordChangeTime = DateTime.Now });
            // Found searches by account prefix and sorts the accounts so the comparison does not
            // depend on row order.
            IEnumerable<string> Found(bool displayExternal) => users.GetUserInfos(new OrgQueryInfo { OrgType = OrganizationType.User, Account = "ext-",
                IsStartWith = true, DisplayExternalUser = displayExternal }, null, 1, 10, out _).Select(u => u.Account).OrderBy(a => a);

            Assert.Equal(new[] { "ext-in", "ext-out" }, Found(true));
            Assert.Equal(new[] { "ext-in" }, Found(false));
        }

        [Fact]
        public void PositionWithoutAParentIsCreatedAtTheRoot()
        {
            var position = new PositionModel { Name = "顾问" };
            DataProviderManager.Instance.PositionDataProvider.Create(position);
            // Create fills in ID and IdentityId; with no parent the path is just the identity id
            // between two backslashes.
            Assert.Equal($"\\{position.IdentityId}\\", DataProviderManager.Instance.PositionDataProvider.Select(position.ID).PositionPath);
        }

        [Fact]
        public void DeletingTheFolderPathWithAnUnderscoreKeepsThePermissionsOfOtherFolders()
        {
            var permissions = DataProviderManager.Instance.DmsDocPermissionDataProvider;
            // The underscore matches any single character in a SQL LIKE pattern, so a path-prefix
            // delete that passed it through unescaped would also remove \axb\.
            permissions.Insert(new DmsDocPermissionDataEntity { DocId = 1, DocPath = "\\a_b\\" });
            permissions.Insert(new DmsDocPermissionDataEntity { DocId = 2, DocPath = "\\axb\\" });

            permissions.DeleteByDocPath("\\a_b");
            Assert.Equal(new[] { "\\axb\\" }, permissions.SelectAll().Select(p => p.DocPath));
        }
    }
}
