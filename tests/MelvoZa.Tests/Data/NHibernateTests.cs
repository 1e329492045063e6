using MelvoZa.Data;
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
        public void EntityIsInsertedReadUpdatedAndDeleted()
        {
            var accessor = new DataAccessor();
            var user = new SyncUserModel { Versions = 1, Type = 2, UserAccount = "zhangsan", UserName = "张三", SecLevel = "1" };

            var id = (int)accessor.Save(user);
            var read = accessor.FindByPrimaryKey<SyncUserModel>(id.ToString());
            Assert.Equal("张三", read.UserName);

            read.UserName = "张三丰";
            accessor.UpdateByPrimaryKeys(read);
            Assert.Equal("张三丰", accessor.FindByPrimaryKey<SyncUserModel>(id).UserName);

            accessor.DeleteByPrimaryKeys<SyncUserModel>(id);
            Assert.Null(accessor.FindByPrimaryKey<SyncUserModel>(id));
        }

        [Fact]
        public void MissingRowReadsAsNullAndIsNotUpdated()
        {
            var accessor = new DataAccessor();

            Assert.Null(accessor.FindByPrimaryKey<SyncUserModel>(987654));
            Assert.ThrowsAny<StaleStateException>(() => accessor.UpdateByPrimaryKeys(new SyncUserModel { Id = 987654, UserName = "nobody" }));
        }

        [Fact]
        public void DuplicateKeyIsRefusedByTheDatabase()
        {
            var accessor = new DataAccessor();
            var id = (int)accessor.Save(new SyncDepartmentModel { DeptCode = "d1", DeptName = "研发部" });

            var error = Assert.Throws<GenericADOException>(() => accessor.Save(new SyncDepartmentModel { DeptCode = "d2", DeptName = "市场部" }, id));
            Assert.Equal(1062, Assert.IsType<MySqlException>(error.InnerException).Number);
        }
    }
}
