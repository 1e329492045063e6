using MelvoZa.Data;
using MelvoZa.SyncData.Manage;
using MelvoZa.SyncData.Model;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Exceptions;
using Xunit;

namespace MelvoZa.Tests.Data
{
    public sealed class NHibernateDatabase : NewDatabase
    {
        public NHibernateDatabase() : base("melvoza_test_nhibernate") { }
    }

    /// <summary>
    /// The NHibernate side of the data layer against MariaDB: session factory, mappings from the
    /// entity attributes, tables of a new database, and the calls the providers make.
    /// </summary>
    [Collection(MariaDb.Name)]
    public class NHibernateTests : IClassFixture<NHibernateDatabase>
    {
        public NHibernateTests(NHibernateDatabase database)
        {
            MariaDb.UseDatabase(database.Database);
        }

        [Fact]
        public void NewDatabaseGetsTheTablesOfTheMappedEntities()
        {
            Assert.NotNull(DataAccessor.SessionFactory);

            Assert.True(DbUtils.DatabaseIsNewCreated);
            Assert.True(MariaDb.TableExists("sync_user"));
            Assert.True(MariaDb.TableExists("sync_config"));
        }

        [Fact]
        public void ProviderInsertsReadsUpdatesAndDeletesAnEntity()
        {
            var users = new SyncUserData();
            var user = new SyncUserModel { Versions = 1, Type = 2, UserAccount = "zhangsan", UserName = "张三", SecLevel = "1" };

            var id = (int)users.Insert(user);
            var read = users.SelectByPrimaryKeys(id);
            Assert.Equal("张三", read.UserName);

            read.UserName = "张三丰";
            users.UpdateByPrimaryKeys(read);
            Assert.Equal("张三丰", users.SelectByPrimaryKeys(id).UserName);

            users.DeleteByPrimaryKeys(id);
            Assert.Null(users.SelectByPrimaryKeys(id));
        }

        [Fact]
        public void MissingRowReadsAsNullAndIsNotUpdated()
        {
            var users = new SyncUserData();

            Assert.Null(users.SelectByPrimaryKeys(987654));
            Assert.ThrowsAny<StaleStateException>(() => users.UpdateByPrimaryKeys(new SyncUserModel { Id = 987654, UserName = "nobody" }));
        }

        [Fact]
        public void DuplicateKeyIsRefusedByTheDatabase()
        {
            var departments = new SyncDepartmentData();
            var id = departments.Insert(new SyncDepartmentModel { DeptCode = "d1", DeptName = "研发部" });

            var error = Assert.Throws<GenericADOException>(() => departments.Insert(new SyncDepartmentModel { DeptCode = "d2", DeptName = "市场部" }, id));
            Assert.Equal(1062, Assert.IsType<MySqlException>(error.InnerException).Number);
        }
    }
}
