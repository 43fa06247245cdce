/*
 * Tests the product and work-team data layers end to end. Rows go in one at a time or as lists,
 * are read back by id and through Program.DBManager, and are listed into a ComboBox as "Id Name"
 * strings. They are then updated and deleted singly or all at once. The asserts assume each test
 * starts from empty tables.
 */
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
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets its own
        /// environment, and Dispose runs after each test.
        /// </summary>
        private readonly TestEnvironment env = new TestEnvironment();
        public void Dispose() => env.Dispose();

        [Fact]
        public void ProductManagerInsertsSelectsUpdatesAndDeletes()
        {
            Assert.True(ProductManager.Insert(new ProductInfo { Id = "P01", Name = "Milk", RelationPackages = "6:72" }));
            Assert.True(ProductManager.Insert(new List<ProductInfo> { new ProductInfo { Id = "P02", Name = "Tea" }, new ProductInfo { Id = "P03", Name = "Cola" } }));
            Assert.Equal("Milk", ProductManager.Select("P01").Name);
            Assert.Null(ProductManager.Select("P09"));

            var combo = new ComboBox();
            ProductManager.LoadIdName(combo);
            // The items follow insertion order, with Id and Name joined by one space.
            Assert.Equal(new object[] { "P01 Milk", "P02 Tea", "P03 Cola" }, combo.Items.Cast<object>().ToArray());

            Assert.True(ProductManager.Update(new ProductInfo { Id = "P01", Name = "Milk 2", RelationPackages = "6:72" }));
            Assert.Equal("Milk 2", ProductManager.Select("P01").Name);
            Assert.Equal("Tea", ProductManager.Select("P02").Name);
            // Updating an id that has no row gives false; the update does not insert it.
            Assert.False(ProductManager.Update(new ProductInfo { Id = "P09", Name = "None" }));

            Assert.True(ProductManager.Delete("P02"));
            Assert.Null(ProductManager.Select("P02"));
            // Delete with no id removes every row and returns true; the same call on the now empty
            // table returns false.
            Assert.True(ProductManager.Delete());
            Assert.Empty(Program.DBManager.Select<ProductInfo>());
            Assert.False(ProductManager.Delete());
        }

        [Fact]
        public void WorkTeamManagerInsertsSelectsUpdatesAndDeletes()
        {
            // The apostrophe in "O'Neil" and the id outside the T series must both come back
            // unchanged in the list.
            WorkTeamManager.Insert(new List<WorkTeamInfo> { new WorkTeamInfo { Id = "T01", Name = "Day" }, new WorkTeamInfo { Id = "T02", Name = "Night" }, new WorkTeamInfo { Id = "X03", Name = "O'Neil" } });
            var combo = new ComboBox();
            WorkTeamManager.LoadIdName(combo);
            Assert.Equal(new object[] { "T01 Day", "T02 Night", "X03 O'Neil" }, combo.Items.Cast<object>().ToArray());

            Assert.True(WorkTeamManager.Update(new WorkTeamInfo { Id = "T02", Name = "Late", Member = "4" }));
            Assert.Equal("Late", WorkTeamManager.Select("T02").Name);

            Assert.True(WorkTeamManager.Delete("T01"));
            Assert.Equal(2, Program.DBManager.Select<WorkTeamInfo>().Count);
            Assert.True(WorkTeamManager.Delete());
            Assert.Empty(Program.DBManager.Select<WorkTeamInfo>());
        }
    }
}
