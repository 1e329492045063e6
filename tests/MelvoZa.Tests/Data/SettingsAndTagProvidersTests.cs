/*
 * Tests the tag, product config, template, quick navigation, attribute type and InWriter config
 * providers against melvoza_test_settings_tags, which SettingsAndTagProvidersDatabase drops once
 * for the class, with DatabaseName reset before each test. Each test inserts rows through
 * DataProviderManager.Instance and checks the provider's query or update through the same
 * provider. The attribute type test first moves to the plain-SQL side's database with
 * UsePlainSqlDatabase and creates its table by hand, then reads is_del back with plain SQL.
 */
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.MySqlDataProviders;
using Xunit;

namespace MelvoZa.Tests.Data
{
    /// <summary>
    /// Built once for the class; its base constructor points DatabaseName at
    /// melvoza_test_settings_tags and drops that database if it exists.
    /// </summary>
    public sealed class SettingsAndTagProvidersDatabase : NewDatabase
    {
        public SettingsAndTagProvidersDatabase() : base("melvoza_test_settings_tags") { }
    }

    /// <summary>
    /// Providers of tags, product configs, templates, quick navigation and attribute types,
    /// through DataProviderManager.Instance against a new MariaDB database.
    /// </summary>
    [Collection(MariaDb.Name)]
    public class SettingsAndTagProvidersTests : IClassFixture<SettingsAndTagProvidersDatabase>
    {
        /// <summary>
        /// Runs before each test, so DatabaseName is back on this class's database even after
        /// UsePlainSqlDatabase has moved it.
        /// </summary>
        public SettingsAndTagProvidersTests(SettingsAndTagProvidersDatabase database)
        {
            MariaDb.UseDatabase(database.Database);
        }

        [Fact]
        public void TaggedFilesArePagedInTheRequestedSortOrder()
        {
            var files = DataProviderManager.Instance.DmsFileDataProvider;
            var tags = DataProviderManager.Instance.DmsObjtagsDataProvider;
            // Files are inserted as b, c, a and ids keeps that order, so ids[0] is b, ids[1] is c
            // and ids[2] is a.
            var ids = new[] { "b", "c", "a" }.Select(name => files.Insert(new DmsFileDataEntity { FileName = name + ".txt" }).ToString()).ToList();
            foreach (var id in ids)
                tags.Insert(new DmsObjtagsDataEntity { TagId = "tag-" + id, TagObjId = id, TagName = "sorted", TagContent = "" });

            // Sorted by fileName with true the page is c, b, a, that is ids[1], ids[0], ids[2];
            // the total is 3.
            Assert.Equal(new[] { ids[1], ids[0], ids[2] }, tags.SelectObjIdsByTag(null, null, null, null, null, 1, 3, out var total, true, "fileName"));
            Assert.Equal(3, total);
            // Filtered by the tag name, with false and a page of two, the result is a then b,
            // ids[2] and ids[0], while the total still counts all 3.
            Assert.Equal(new[] { ids[2], ids[0] }, tags.SelectObjIdsByTag(null, "sorted", null, null, null, 1, 2, out total, false, "fileName"));
            Assert.Equal(3, total);
        }

        [Fact]
        public void OemFlagChangesOnlyForTheGivenProductType()
        {
            var configs = (MySqlDmsProductConfigDataProvider)DataProviderManager.Instance.DmsProductConfigDataProvider;
            configs.Insert(new DmsProductConfigDataEntity { PType = 901, PName = "free" });
            configs.Insert(new DmsProductConfigDataEntity { PType = 902, PName = "paid" });

            // Setting the flag to 1 on type 901 makes GetListByPType return null for it and leaves
            // type 902 readable.
            configs.UpdateProductCfgOemById(901, 1);
            Assert.Null(configs.GetListByPType(901));
            Assert.Equal("paid", configs.GetListByPType(902).PName);

            // Setting the flag back to 0 makes type 901 readable again.
            configs.UpdateProductCfgOemById(901, 0);
            Assert.Equal("free", configs.GetListByPType(901).PName);
        }

        [Fact]
        public void RenamedTemplateKeepsItsRowUnderTheNewName()
        {
            var templates = DataProviderManager.Instance.DmsTemplateDataProvider;
            templates.Insert(new DmsTemplateDataEntity { InstanceId = 1, TemplateCategory = "mail", TemplateName = "old", LanguageCode = "zh-cn", TemplateContent = "a" });

            // The entity carries only the content; the old key comes from the four arguments and
            // the new name from the last one, so the row moves from old to new.
            templates.UpdateByPrimaryKeys(new DmsTemplateDataEntity { TemplateContent = "b" }, 1, "mail", "old", "zh-cn", "new");

            Assert.Null(templates.SelectByPrimaryKeys(1, "mail", "old", "zh-cn"));
            Assert.Equal("b", templates.SelectByPrimaryKeys(1, "mail", "new", "zh-cn").TemplateContent);
        }

        [Fact]
        public void QuickNavigationEntryMovesDownAndUp()
        {
            var navigations = DataProviderManager.Instance.UIQuickNavigationDataProvider;
            foreach (var sort in new[] { 1, 2, 3, 4 })
                navigations.Insert(new UI_QuickNavigationDataEntity { NavTitle = "n" + sort, NavSort = sort });
            string Order() => string.Join(",", navigations.SelectAll().OrderBy(n => n.NavSort).Select(n => n.NavTitle + ":" + n.NavSort));

            // Sort 1 moves down to 3: n2 and n3 move up one, giving n2:1, n3:2, n1:3, n4:4.
            navigations.UpdateSort(1, 3, "down");
            Assert.Equal("n2:1,n3:2,n1:3,n4:4", Order());

            // Sort 4 moves up to 2: n3 and n1 move down one, giving n2:1, n4:2, n3:3, n1:4.
            navigations.UpdateSort(4, 2, "up");
            Assert.Equal("n2:1,n4:2,n3:3,n1:4", Order());
        }

        [Fact]
        public void AttributeTypeIsInsertedAndUpdated()
        {
            // The mappings create no meta_attrType table.
            var common = MariaDb.UsePlainSqlDatabase();
            // is_del is NOT NULL with no default, so the provider's insert must write it for the
            // row to be stored.
            common.ExecuteScalar("CREATE TABLE IF NOT EXISTS meta_attrType (instance_id int NOT NULL, attrType_id varchar(50) NOT NULL, attrType_name varchar(200), " +
                "attrType_assembly varchar(500), attrType_sortOrder int, is_del int NOT NULL, PRIMARY KEY (instance_id, attrType_id))");
            var types = DataProviderManager.Instance.MetaAttrTypeDataProvider;
            var id = Guid.NewGuid().ToString("N");

            types.Insert(new MetaAttrTypeDataEntity { InstanceId = 1, AttrTypeId = id, AttrTypeName = "text", AttrTypeAssembly = "", AttrTypeSortOrder = 1 });
            // The key is given both in the entity and as the arguments 1 and id; name and sort
            // order change.
            types.UpdateByPrimaryKeys(new MetaAttrTypeDataEntity { InstanceId = 1, AttrTypeId = id, AttrTypeName = "date", AttrTypeAssembly = "", AttrTypeSortOrder = 2 }, 1, id);

            Assert.Equal("date", types.SelectByPrimaryKeys(1, id).AttrTypeName);
            // is_del is read with plain SQL because the entity has no such field; the inserted and
            // updated row must hold 0.
            Assert.Equal(0, Convert.ToInt32(common.ExecuteScalar("SELECT is_del FROM meta_attrType WHERE attrType_id = '" + id + "'")));
        }

        [Fact]
        public void InWriterConfigsAreFoundByAWholeExtensionName()
        {
            var configs = DataProviderManager.Instance.InWriterConfigDataProvider;
            // Extensions are stored as one comma-separated list per row.
            configs.Insert(new IWConfigDataEntity { DocType = 1, FileExtNames = "docx,xlsx", FolderName = "a", FolderPath = "a", Created = DateTime.Now });
            configs.Insert(new IWConfigDataEntity { DocType = 2, FileExtNames = "pdf,doc", FolderName = "b", FolderPath = "b", Created = DateTime.Now });

            // doc must not match docx, and xlsx must match although it is the second entry of its
            // list.
            Assert.Equal(new[] { 2 }, configs.GetConfigListByExtName("doc").Select(c => c.DocType));
            Assert.Equal(new[] { 1 }, configs.GetConfigListByExtName("xlsx").Select(c => c.DocType));
        }
    }
}
