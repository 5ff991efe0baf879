/*
 * Tests CommonDAL's insert, read, update, delete, raw-SQL and paging calls against the SeoWebsite
 * table. Each test gets a fresh instance whose constructor truncates the table, so ids and counts
 * start from an empty table. Site builds rows with WebsiteSq "a" unless told otherwise, and the
 * where-clause filters rely on that. Names turns any returned list into its WebsiteName values for
 * comparison.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;
using Zenlerix.Entity;
using Zenlerix.Service;

namespace Zenlerix.Tests
{
    public class CommonDALTests
    {
        private readonly CommonDAL _dal = new CommonDAL();

        public CommonDALTests()
        {
            TestDb.Reset("SeoWebsite");
        }

        private static SeoWebsite Site(string name, string sq = "a")
        {
            return new SeoWebsite { WebsiteName = name, WebsiteSq = sq, WebsiteUrl = "http://" + name + ".example.com", CreateDate = new DateTime(2026, 1, 2) };
        }

        /// <summary>
        /// The list calls are passed in as a non-generic IEnumerable, so each item is cast back to
        /// SeoWebsite.
        /// </summary>
        private string[] Names(System.Collections.IEnumerable sites)
        {
            return sites.Cast<SeoWebsite>().Select(s => s.WebsiteName).ToArray();
        }

        [Fact]
        public void RecordsAreInsertedReadUpdatedAndDeleted()
        {
            int id = _dal.Insert(Site("one")).Value;
            int tranId = _dal.InsertTran(Site("two")).Value;
            // The two inserts run back to back on a just-truncated table, so the transactional
            // insert gets the next auto-increment id.
            Assert.Equal(id + 1, tranId);
            var site = _dal.Get<SeoWebsite>(id);
            Assert.Equal(new DateTime(2026, 1, 2), site.CreateDate);
            site.WebsiteName = "renamed";
            Assert.Equal(1, _dal.Update(site));
            Assert.Equal("renamed", _dal.Get<SeoWebsite>(id).WebsiteName);
            Assert.Equal(1, _dal.Delete(site));
            Assert.Null(_dal.Get<SeoWebsite>(id));
            Assert.Equal(1, _dal.DeleteTran<SeoWebsite>(tranId.ToString()));
            // An empty where clause counts the whole table, which is empty once both rows are
            // deleted.
            Assert.Equal(0, _dal.RecordCount<SeoWebsite>(""));
        }

        [Fact]
        public void ListsAreReadAndDeletedByWhereClauseAndByObject()
        {
            foreach (var site in new[] { Site("one"), Site("two"), Site("three", "b") })
                _dal.Insert(site);
            Assert.Equal(new[] { "one", "two" }, Names(_dal.GetList<SeoWebsite>("where WebsiteSq = 'a'")));
            // A where clause is given as SQL text including the "where" keyword, or as an
            // anonymous object whose properties are matched by equality.
            Assert.Equal(new[] { "three" }, Names(_dal.GetList<SeoWebsite>(new { WebsiteSq = "b" })));
            Assert.Equal("two", _dal.GetByWhere<SeoWebsite>("where WebsiteName = 'two'").WebsiteName);
            Assert.Equal(2, _dal.RecordCount<SeoWebsite>("where WebsiteSq = 'a'"));
            Assert.Equal(2, _dal.DeleteList<SeoWebsite>(new { WebsiteSq = "a" }));
            Assert.Equal(1, _dal.DeleteListTran<SeoWebsite>("where WebsiteSq = 'b'"));
            Assert.Equal(0, _dal.RecordCount<SeoWebsite>(""));
        }

        [Fact]
        public void GivenSqlRunsForScalarsRowsTablesAndLists()
        {
            var sql = "insert into SeoWebsite (WebsiteName, WebsiteSq, CreateDate) values (@WebsiteName, @WebsiteSq, @CreateDate)";
            // The same insert runs once per object, and the sum of affected rows is 2.
            Assert.Equal(2, _dal.InsertMultiple(sql, new[] { Site("one"), Site("two") }));
            Assert.Equal(2, _dal.ExecuteBySql(new StringBuilder("update SeoWebsite set WebsiteSq = @sq"), new { sq = "c" }));
            Assert.Equal(1, _dal.ExecuteBySqlNotTran(new StringBuilder("delete from SeoWebsite where WebsiteName = @name"), new { name = "one" }));
            // MySQL's count(*) comes back as a long, so the expected value must be 1L for the
            // boxed values to compare equal.
            Assert.Equal(1L, _dal.GetObjectValue(new StringBuilder("select count(*) from SeoWebsite where WebsiteSq = @sq"), new { sq = "c" }));
            var table = _dal.GetDataTableBySqL(new StringBuilder("select WebsiteName from SeoWebsite"));
            Assert.Equal("two", table.Rows.Cast<System.Data.DataRow>().Single()["WebsiteName"]);
            Assert.Equal(new[] { "two" }, Names(_dal.GetDataListBySqL<SeoWebsite>(new StringBuilder("select * from SeoWebsite where WebsiteSq = @sq"), new { sq = "c" })));
        }

        [Fact]
        public void PagesHoldTheRightRowsAndCountTheTotal()
        {
            foreach (var name in new[] { "n1", "n2", "n3", "n4", "n5" })
                _dal.Insert(Site(name));
            int count = 0;
            // The five rows, ordered by ID, split into pages of two: n1 n2 | n3 n4 | n5. Page 2 is
            // therefore n3 and n4. count gets the 5 matching rows.
            Assert.Equal(new[] { "n3", "n4" }, Names(_dal.GetListPage<SeoWebsite>(2, 2, "where WebsiteSq = 'a'", "ID", ref count)));
            Assert.Equal(5, count);

            count = 0;
            // Here the order clause is passed separately. Descending gives n5 n4 | n3 n2 | n1, so
            // page 2 is n3 and n2. count is reset first because it is passed by ref.
            var table = _dal.GetPageTable("select * from SeoWebsite where WebsiteSq = @sq", new { sq = "a" }, "order by ID desc", 2, 2, ref count);
            Assert.Equal(new object[] { "n3", "n2" }, table.Rows.Cast<System.Data.DataRow>().Select(r => r["WebsiteName"]));
            Assert.Equal(5, count);

            count = 0;
            Assert.Equal(new[] { "n3", "n2" }, Names(_dal.GetPageList<SeoWebsite>("select * from SeoWebsite", "order by ID desc", 2, 2, ref count)));
            Assert.Equal(5, count);

            count = 0;
            var helper = DbFactory.DbHelper();
            // Page 3 of size 2 in ascending order holds only n5.
            Assert.Equal(new[] { "n5" }, Names(helper.GetPageList<SeoWebsite>("select * from SeoWebsite where WebsiteSq = @sq", new { sq = "a" }, "order by ID", 3, 2, ref count)));
            Assert.Equal(5, count);
            Assert.Equal(2, helper.GetPageTable("select * from SeoWebsite", "order by ID", 1, 2, ref count).Rows.Count);
        }

        [Fact]
        public void BatchRunsAllOrNothing()
        {
            var insert = "insert into SeoWebsite (WebsiteName, CreateDate) values (@name, now())";
            // Statements may be strings or StringBuilders, each paired with the parameter object
            // at the same index. The result 2 is the total of the rows affected.
            Assert.Equal(2, _dal.BatchExecuteBySql(new object[] { insert, new StringBuilder(insert) }, new object[] { new { name = "a" }, new { name = "b" } }));
            // The second statement names a missing table, so the call throws. The first insert of
            // that batch is undone, which leaves the count at 2.
            Assert.ThrowsAny<Exception>(() => _dal.BatchExecuteBySql(new object[] { insert, "insert into NoSuchTable values (1)" }, new object[] { new { name = "c" }, null }));
            Assert.Equal(2, _dal.RecordCount<SeoWebsite>(""));
        }
    }
}
