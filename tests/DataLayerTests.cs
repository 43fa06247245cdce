using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ICRHandle.Entities;
using Xunit;

namespace ICRHandle.Tests
{
    public class DataLayerTests : IDisposable
    {
        private readonly TestEnvironment env = new TestEnvironment();
        public void Dispose() => env.Dispose();

        private static SC_Lv2Lv3Table Box(string lv2, string lv3, string order, bool uploaded = false, DateTime date = default(DateTime)) =>
            new SC_Lv2Lv3Table { Lv2Code = lv2, Lv3Code = lv3, OrderSN = order, UpLoadState = uploaded, CodeDate = date == default(DateTime) ? DateTime.Now : date };

        [Fact]
        public void ProductManagerInsertsSelectsUpdatesAndDeletes()
        {
            Assert.True(ProductManager.Insert(new ProductInfo { Id = "P01", Name = "Milk", RelationPackages = "6:72" }));
            Assert.True(ProductManager.Insert(new List<ProductInfo> { new ProductInfo { Id = "P02", Name = "Tea" }, new ProductInfo { Id = "P03", Name = "Cola" } }));
            Assert.Equal("Milk", ProductManager.Select("P01").Name);
            Assert.Null(ProductManager.Select("P09"));

            var combo = new ComboBox();
            ProductManager.LoadIdName(combo);
            Assert.Equal(new object[] { "P01 Milk", "P02 Tea", "P03 Cola" }, combo.Items.Cast<object>().ToArray());

            Assert.True(ProductManager.Update(new ProductInfo { Id = "P01", Name = "Milk 2", RelationPackages = "6:72" }));
            Assert.Equal("Milk 2", ProductManager.Select("P01").Name);
            Assert.Equal("Tea", ProductManager.Select("P02").Name);
            Assert.False(ProductManager.Update(new ProductInfo { Id = "P09", Name = "None" }));

            Assert.True(ProductManager.Delete("P02"));
            Assert.Null(ProductManager.Select("P02"));
            Assert.True(ProductManager.Delete());
            Assert.Empty(Program.DBManager.Select<ProductInfo>());
            Assert.False(ProductManager.Delete());
        }

        [Fact]
        public void WorkTeamManagerJobsAndTheRawSqlSearch()
        {
            WorkTeamManager.Insert(new List<WorkTeamInfo> { new WorkTeamInfo { Id = "T01", Name = "Day" }, new WorkTeamInfo { Id = "T02", Name = "Night" }, new WorkTeamInfo { Id = "X03", Name = "O'Neil" } });
            var combo = new ComboBox();
            WorkTeamManager.LoadIdName(combo);
            Assert.Equal(new object[] { "T01 Day", "T02 Night", "X03 O'Neil" }, combo.Items.Cast<object>().ToArray());

            Assert.True(WorkTeamManager.Update(new WorkTeamInfo { Id = "T02", Name = "Late", Member = "4" }));
            Assert.Equal("Late", WorkTeamManager.Select("T02").Name);

            // The raw conditions the live search builds.
            Assert.Equal(new[] { "T01", "T02" }, Program.DBManager.Select<WorkTeamInfo>(" Id like '%T0%'").Select(t => t.Id).ToArray());
            Assert.Equal(new[] { "X03" }, Program.DBManager.Select<WorkTeamInfo>(" Id like '%O''Neil%' or  Name like '%O''Neil%'").Select(t => t.Id).ToArray());

            Assert.True(WorkTeamManager.Delete("T01"));
            Assert.Equal(2, Program.DBManager.Select<WorkTeamInfo>().Count);
            Assert.True(WorkTeamManager.Delete());
            Assert.Empty(Program.DBManager.Select<WorkTeamInfo>());
        }

        [Fact]
        public void UploadJoinFiltersByOrderAndStateAndOrdersByCase()
        {
            Program.DBManager.Insert(new List<SC_Lv2Lv3Table> { Box("B2", "C2", "O1"), Box("B1", "C1", "O1"), Box("B3", "C1", "O1"), Box("B4", "C3", "O1", uploaded: true), Box("B5", "C4", "O2") });
            Program.DBManager.Insert(new List<SC_Lv1Lv2Table> { new SC_Lv1Lv2Table { Lv1Code = "L1", Lv2Code = "B1" }, new SC_Lv1Lv2Table { Lv1Code = "L2", Lv2Code = "B1" }, new SC_Lv1Lv2Table { Lv1Code = "L3", Lv2Code = "B2" } });
            string orderNum = "O1";

            var datas = Program.DBManager.Instance.Select<SC_Lv2Lv3Table, SC_Lv1Lv2Table>().LeftJoin((a, b) => a.Lv2Code == b.Lv2Code).Where((a, b) => a.OrderSN == orderNum && a.UpLoadState == false).OrderBy((a, b) => a.Lv3Code)
                .ToList((a, b) => new { a, b });

            Assert.Equal(new[] { "C1", "C1", "C1", "C2" }, datas.Select(d => d.a.Lv3Code).ToArray());
            Assert.Equal(new[] { "L1", "L2", "L3" }, datas.Where(d => d.b != null).Select(d => d.b.Lv1Code).OrderBy(c => c).ToArray());
            Assert.Null(datas.Single(d => d.a.Lv2Code == "B3").b);
        }

        [Fact]
        public void UpdateSetByListContainsAndDeleteByCondition()
        {
            Program.DBManager.Insert(new List<SC_Lv2Lv3Table> { Box("B1", "C1", "O1"), Box("B2", "C2", "O1"), Box("B3", "C3", "O1") });
            var listUpdate = new List<string> { "C1", "C3" };

            int rows = Program.DBManager.Instance.Update<SC_Lv2Lv3Table>().Set(a => a.UpLoadState, true).Where(a => listUpdate.Contains(a.Lv3Code)).ExecuteAffrows();

            Assert.Equal(2, rows);
            Assert.Equal(new[] { "C2" }, Program.DBManager.Select<SC_Lv2Lv3Table>(a => a.UpLoadState == false).Select(a => a.Lv3Code).ToArray());
            string[] codes = { "C2", "C3" };
            Assert.Equal(1, Program.DBManager.Instance.Select<SC_Lv2Lv3Table>().Where(a => codes.Contains(a.Lv3Code) && a.UpLoadState).Count());
            Assert.Equal(3, Program.DBManager.Instance.Select<SC_Lv2Lv3Table>().Where(a => a.Lv3Code != "C2" || a.Lv2Code.Contains("2")).Count());
            Assert.Equal(1, Program.DBManager.Delete<SC_Lv2Lv3Table>(a => a.Lv3Code == "C1"));
        }

        [Fact]
        public void CodeDateDateFilterMatchesTheWholeDay()
        {
            var day = new DateTime(2026, 3, 5, 0, 0, 0);
            Program.DBManager.Insert(new List<SC_Lv2Lv3Table> { Box("B1", "C1", "O1", date: day.AddHours(1)), Box("B2", "C1", "O1", date: day.AddHours(23.5)), Box("B3", "C1", "O1", date: day.AddDays(1)) });
            var picked = day.AddHours(15);

            int rows = Program.DBManager.Instance.Update<SC_Lv2Lv3Table>().Set(a => a.OrderSN, "O9").Where(a => a.UpLoadState == false && a.CodeDate.Date == picked.Date).ExecuteAffrows();

            Assert.Equal(2, rows);
            Assert.Equal(new[] { "B1", "B2" }, Program.DBManager.Select<SC_Lv2Lv3Table>(a => a.OrderSN == "O9").Select(a => a.Lv2Code).OrderBy(c => c).ToArray());
            Assert.Equal(day.AddHours(23.5), Program.DBManager.Select<SC_Lv2Lv3Table>(a => a.Lv2Code == "B2")[0].CodeDate);
        }
    }
}
