/*
 * Tests the Interface client against a PlatformFixture whose seeded data the asserts pin down. The
 * tests cover login and refresh, rejection of missing tokens, filtering and paging of base data,
 * code data, task edits and relation uploads. The constructor logs in as admin for customer 1
 * before each test, so every test starts with a fresh fixture and a valid token. Replying builds a
 * URL that answers with one fixed body, which tests how the client reads response envelopes.
 */
using System;
using System.IO;
using System.Linq;
using EvmeTor.Docking;
using EvmeTor.Entities;
using Xunit;

namespace ICRHandle.Tests
{
    public class InterfaceTests : IDisposable
    {
        /// <summary>
        /// Built anew for each test instance and disposed with it.
        /// </summary>
        private readonly PlatformFixture platform = new PlatformFixture();
        private readonly string url;
        private readonly string token;

        public InterfaceTests()
        {
            url = platform.Url;
            // The arguments are URL, user, password and customer id; only access_token is kept.
            token = Interface.Login(url, "admin", "123456", 1).access_token;
        }

        public void Dispose() => platform.Dispose();

        [Fact]
        public void LoginIssuesTokensAndRefreshReplacesThem()
        {
            var login = Interface.Login(url, "admin", "123456", 1);
            Assert.Equal(1, login.CustID);
            // A wrong password and a different customer id both give null instead of throwing.
            Assert.Null(Interface.Login(url, "admin", "wrong", 1));
            Assert.Null(Interface.Login(url, "admin", "123456", 2));

            var refreshed = Interface.Refresh(url, login.refresh_access_token);
            Assert.NotEqual(login.access_token, refreshed.access_token);
            Assert.NotNull(Interface.GetBrandList(url, refreshed.access_token));
            // A refresh token works once: the new access token is accepted, and reusing the old
            // refresh token gives null.
            Assert.Null(Interface.Refresh(url, login.refresh_access_token));
        }

        [Fact]
        public void CallsWithoutAValidTokenGetNothing()
        {
            // Without a valid token, each return type falls back to its empty value: lists give
            // null, the bool gives false, the count gives 0.
            Assert.Null(Interface.GetTaskList(url, ""));
            Assert.Null(Interface.GetBrandList(url, "not-a-token"));
            Assert.False(Interface.FinishTask(url, "", 1));
            Assert.Equal(0, Interface.ResumeCodeRelationTwoTaskInfo(url, ""));
        }

        [Fact]
        public void BaseDataListsFilterAndPage()
        {
            Assert.Single(Interface.GetAreaList(url, token, 1));
            Assert.Equal(new[] { 1, 2 }, Interface.GetBeltLineList(url, token, factoryId: 1).Select(b => b.Id));
            // Paging is 1-based. Ids 1 and 2 with pageSize 1 put id 2 alone on page 2.
            Assert.Equal(new[] { 2 }, Interface.GetBeltLineList(url, token, factoryId: 1, pageIndex: 2, pageSize: 1).Select(b => b.Id));
            Assert.Equal(new[] { "清源", "山泉" }, Interface.GetBrandList(url, token).Select(b => b.Name));
            Assert.Equal(new[] { "二厂" }, Interface.GetFactoryList(url, token, ids: "2").Select(f => f.Name));
            // condition names the field and value its wanted content, so Number GC01 selects 一厂.
            Assert.Equal(new[] { "一厂" }, Interface.GetFactoryList(url, token, condition: "Number", value: "GC01").Select(f => f.Name));
            Assert.Equal(new[] { 80 }, Interface.GetGoodsList(url, token, 8).Select(g => g.GoodsID));
            // batchNo matches part of the number: "1202" finds PB20261202.
            Assert.Equal(new[] { "PB20261202" }, Interface.GetProductionBatchList(url, token, batchNo: "1202").Select(b => b.BatchNo));

            var products = Interface.GetProductList(url, token, out int count, brandID: 2, pageSize: 1);
            // The out count is the total of matches, 2, while the page holds only the one item
            // that pageSize 1 allows.
            Assert.Equal(2, count);
            Assert.Equal(new[] { "绿茶" }, products.Select(p => p.ProductName));
            Assert.Equal(new[] { "矿泉水" }, Interface.GetProductList(url, token, out count, productName: "矿泉").Select(p => p.ProductName));

            var houses = Interface.GetWareHouseList(url, token, out count, useStatus: 1);
            Assert.Equal(new[] { "CK01", "CK02" }, houses.Select(h => h.Code));
            Assert.Equal(2, count);
            // Adding pId 1 to the same filter leaves only CK02.
            Assert.Equal(new[] { "CK02" }, Interface.GetWareHouseList(url, token, out count, pId: 1, useStatus: 1).Select(h => h.Code));
            var number = Interface.GetWareHouseNumber(url, token);
            // The generated Number ends with its NumberBase.
            Assert.EndsWith(number.NumberBase, number.Number);

            Assert.Equal(new[] { 1, 2 }, Interface.GetWorkShopList(url, token, factoryId: 1).Select(w => w.Id));
            Assert.Equal(new[] { "晚班" }, Interface.GetWorkTeamList(url, token, "Name", "晚").Select(w => w.Name));
        }

        [Fact]
        public void CodeDataReadsChangesAndDownloads()
        {
            Assert.Equal(new[] { "MB002" }, Interface.GetCodeList(url, token, useStatus: 1, labelType: 1).Select(c => c.OrderNum));
            // The time range selects by code date, independent of the status filter used above.
            Assert.Equal(new[] { "MB001" }, Interface.GetCodeList(url, token, startTime: "2026-12-01", endTime: "2026-12-02").Select(c => c.OrderNum));
            Assert.True(Interface.UpdateCodeStatus(url, token, 2, 3));
            Assert.Equal(new[] { "MB002" }, Interface.GetCodeList(url, token, useStatus: 3).Select(c => c.OrderNum));
            // An unknown code id 99 gives false.
            Assert.False(Interface.UpdateCodeStatus(url, token, 99, 3));

            // DownCodePackage returns a task whose stream holds the package file, with one code
            // per line ended by CR LF.
            using (var stream = Interface.DownCodePackage(url, token, "packages/MB001.txt").Result)
            using (var reader = new StreamReader(stream))
                Assert.Equal(new[] { "BOX00000000000000001", "BOX00000000000000002", "BOX00000000000000003" }, reader.ReadToEnd().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));

            // This overload returns a nested tree: Data, then mcodeList, then scodeList, with
            // PING001 as the first small code under HE001.
            var codes = Interface.GetCodeList(url, token, 1, "HE001");
            Assert.Equal("PING001", codes.Data[0].mcodeList[0].scodeList[0].code);

            Assert.Equal(2, Interface.GetCodeRelationList(url, token, "RW20261201001").Length);
            Assert.True(Interface.ReplaceCodeRelation(url, token, "HE001", "HE009", 2));
            Assert.Contains("HE009", Interface.GetCodeRelationList(url, token, "RW20261201001").Select(r => r.WLCode));
            // After the first replace, HE001 no longer exists, so replacing it again fails.
            Assert.False(Interface.ReplaceCodeRelation(url, token, "HE001", "HE010", 2));
            Assert.True(Interface.DeleteCodeRelation(url, token, "HE009"));
            Assert.Single(Interface.GetCodeRelationList(url, token, "RW20261201001"));
        }

        [Fact]
        public void TaskListFiltersByStatusSearchTimeAndPage()
        {
            // Without a status argument only one of the three tasks is returned; status -1 lifts
            // that filter.
            Assert.Equal(new[] { "RW20261202001" }, Interface.GetTaskList(url, token).Select(t => t.OrderNum));
            Assert.Equal(3, Interface.GetTaskList(url, token, status: -1).Length);
            Assert.Equal(new[] { "RW20261203001" }, Interface.GetTaskList(url, token, searchType: 3, searchValue: "矿泉", status: -1).Select(t => t.OrderNum));
            Assert.Equal(new[] { "RW20261202001", "RW20261203001" }, Interface.GetTaskList(url, token, searchTimeType: 1, beginTime: "2026-12-02", status: -1).Select(t => t.OrderNum));
            // Page 2 of size 1 over all three tasks gives the second one, RW20261202001.
            Assert.Equal(new[] { "RW20261202001" }, Interface.GetTaskList(url, token, status: -1, pageIndex: 2, pageSize: 1).Select(t => t.OrderNum));
            Assert.Equal("绿茶", Interface.GetTaskDetail(url, token, 2).ProductName);
            Assert.Equal(new[] { "LabelWidth", "LabelHeight" }, Interface.GetSettingList(url, token, "Print").Select(s => s.Key));
        }

        [Fact]
        public void TaskChangesAreSeenByLaterReads()
        {
            var number = Interface.GetTaskNumber(url, token);
            Assert.True(Interface.SaveTask(url, token, new TasklistModel { OrderNum = number.Number, NumberBase = number.NumberBase, ProductId = 9, ProductName = "矿泉水", Status = 0 }));
            var saved = Interface.GetTaskList(url, token, searchType: 1, searchValue: number.Number).Single();
            // The new task gets id 4, after the three seeded tasks.
            Assert.Equal(4, saved.Id);
            saved.PlanTogetherCount = 77;
            // Saving a model that already has an id updates that task in place.
            Assert.True(Interface.SaveTask(url, token, saved));
            Assert.Equal(77, Interface.GetTaskDetail(url, token, 4).PlanTogetherCount);
            // A task with an empty OrderNum is refused.
            Assert.False(Interface.SaveTask(url, token, new TasklistModel { OrderNum = "" }));

            Assert.True(Interface.FinishTask(url, token, 2));
            // FinishTask sets Status to 3.
            Assert.Equal(3, Interface.GetTaskDetail(url, token, 2).Status);
            Assert.True(Interface.DeleteTask(url, token, 4));
            Assert.Null(Interface.GetTaskDetail(url, token, 4));
            Assert.False(Interface.DeleteTask(url, token, 4));

            // Returns how many tasks it resumed: task 3 goes back to status 1, so a second call
            // finds none and gives 0.
            Assert.Equal(1, Interface.ResumeCodeRelationTwoTaskInfo(url, token));
            Assert.Equal(1, Interface.GetTaskDetail(url, token, 3).Status);
            Assert.Equal(0, Interface.ResumeCodeRelationTwoTaskInfo(url, token));
        }

        [Fact]
        public void RelationCallsStoreTheGroupsOfTheirLevels()
        {
            var two = new CodeRelationModel { OrderId = 2, Layer = 2, batchno = "PB20261202", CodeList = new[] { new CodeGroupModel { BWLCode = "X1", MWLCode = "P1" }, new CodeGroupModel { BWLCode = "X2", MWLCode = "P2" } } };
            Assert.True(Interface.TaskRelationTwo(url, token, two));
            // Each group is stored as its big code followed by its middle code, in list order, and
            // HaveTogetherCount becomes 2, one per group.
            Assert.Equal(new[] { "X1", "P1", "X2", "P2" }, Interface.GetCodeRelationList(url, token, "RW20261202001").Select(r => r.WLCode));
            Assert.Equal(2, Interface.GetTaskDetail(url, token, 2).HaveTogetherCount);
            // The three-level call refuses the two-level model.
            Assert.False(Interface.TaskRelationThree(url, token, two));
            Assert.True(Interface.TaskRelationThree(url, token, new CodeRelationModel { OrderId = 1, batchno = "PB20261201", CodeList = new[] { new CodeGroupModel { BWLCode = "X3", MWLCode = "H3", SWLCode = "P3" } } }));
            Assert.True(Interface.TaskRelation(url, token, new CodeRelationModel { OrderId = 3, batchno = "PB20261202", CodeList = new[] { new CodeGroupModel { BWLCode = "X4" } } }));
            // An unknown OrderId 99 is refused.
            Assert.False(Interface.TaskRelation(url, token, new CodeRelationModel { OrderId = 99, CodeList = new[] { new CodeGroupModel { BWLCode = "X5" } } }));
            Assert.Equal(2, Interface.GetRelationLog(url, token, "PB20261202").Length);
            // Filtered by batch PB20261202 the log has 2 entries; unfiltered it has 4.
            Assert.Equal(4, Interface.GetRelationLog(url, token).Length);
        }

        [Fact]
        public void EnvelopesWithAnotherStatusOrNoBodyGiveNothing()
        {
            // Even with success true and a body, a status of 403, 500 or 401 makes the call give
            // null or false, and the out count is reset to 0. An empty reply gives null.
            Assert.Null(Interface.GetBrandList(PlatformFixture.Replying("{\"success\":true,\"status\":403,\"msg\":\"no\",\"response\":[{\"Id\":1}]}"), "t"));
            Assert.Null(Interface.GetProductList(PlatformFixture.Replying("{\"success\":true,\"status\":500,\"msg\":\"err\",\"totalCount\":5,\"response\":[]}"), "t", out int count));
            Assert.Equal(0, count);
            Assert.False(Interface.SaveTask(PlatformFixture.Replying("{\"success\":true,\"status\":401,\"response\":true}"), "t", new TasklistModel()));
            Assert.Null(Interface.GetBrandList(PlatformFixture.Replying(""), "t"));
        }
    }
}
