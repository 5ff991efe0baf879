/*
 * Tests CommonBLL and DbRepository against the TotalOnline table of the MariaDB test database.
 * xUnit builds a new class instance for each test, so the constructor empties the table and points
 * DbFactory at the test database before every test.
 */
using System;
using System.Linq;
using Xunit;
using Zenlerix.Business;
using Zenlerix.Entity;

namespace Zenlerix.Tests
{
    public class BusinessTests
    {
        public BusinessTests()
        {
            TestDb.Reset("TotalOnline");
        }

        [Fact]
        public void CommonBLLStoresReadsPagesAndDeletesRecords()
        {
            var bll = new CommonBLL<TotalOnline>();
            // Insert returns a nullable id. Num is 10, 20 and 30 in insert order, so ids[1] holds
            // the row with Num 20.
            int[] ids = Enumerable.Range(1, 3).Select(n => bll.Insert(new TotalOnline { Num = n * 10, CreateDate = DateTime.Today }).Value).ToArray();
            Assert.Equal(20, bll.Get(ids[1]).Num);
            Assert.Equal(ids[2], bll.GetByWhere("where Num = 30").Id);
            int count = 0;
            // With 3 rows ordered by Id, page 2 of size 2 holds only the third row (Num 30). The
            // ref count receives the total of 3, not the page size.
            Assert.Equal(new[] { 30 }, bll.GetListPage(2, 2, "", "Id", ref count).Select(t => t.Num));
            Assert.Equal(3, count);
            Assert.Equal(1, bll.Delete(ids[0].ToString()));
            Assert.Null(bll.Get(ids[0]));
        }

        [Fact]
        public void DbRepositoryGivesAHelperForTheNamedDatabase()
        {
            var helper = DbRepository.DbHelper("MySql", TestDb.ConnectionString);
            int id = helper.Insert(new TotalOnline { Num = 7, CreateDate = DateTime.Today }).Value;
            Assert.Equal(7, helper.Get<TotalOnline>(id).Num);
        }
    }
}
